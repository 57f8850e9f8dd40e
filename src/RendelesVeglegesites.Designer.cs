namespace DaldaNex
{
    partial class RendelesVeglegesites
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
            felhasznaloLabel = new System.Windows.Forms.Label();
            felhasznaloComboBox = new System.Windows.Forms.ComboBox();
            kuldesButton = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // felhasznaloLabel
            // 
            felhasznaloLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            felhasznaloLabel.Location = new System.Drawing.Point(4, 8);
            felhasznaloLabel.Name = "felhasznaloLabel";
            felhasznaloLabel.Size = new System.Drawing.Size(233, 20);
            felhasznaloLabel.Text = "Webes felhasználó:";
            // 
            // felhasznaloComboBox
            // 
            felhasznaloComboBox.DisplayMember = "Nev";
            felhasznaloComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            felhasznaloComboBox.Location = new System.Drawing.Point(4, 31);
            felhasznaloComboBox.Name = "felhasznaloComboBox";
            felhasznaloComboBox.Size = new System.Drawing.Size(233, 23);
            felhasznaloComboBox.TabIndex = 0;
            // 
            // kuldesButton
            // 
            kuldesButton.Location = new System.Drawing.Point(4, 66);
            kuldesButton.Name = "kuldesButton";
            kuldesButton.Size = new System.Drawing.Size(233, 40);
            kuldesButton.TabIndex = 1;
            kuldesButton.Text = "Rendelés küldése";
            kuldesButton.Click += new System.EventHandler(kuldesButton_Click);
            // 
            // RendelesVeglegesites
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            AutoScroll = true;
            ClientSize = new System.Drawing.Size(240, 268);
            Controls.Add(kuldesButton);
            Controls.Add(felhasznaloComboBox);
            Controls.Add(felhasznaloLabel);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "RendelesVeglegesites";
            Text = "RendelesVeglegesites";
            Load += new System.EventHandler(RendelesVeglegesites_Load);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label felhasznaloLabel;
        private System.Windows.Forms.ComboBox felhasznaloComboBox;
        private System.Windows.Forms.Button kuldesButton;
    }
}
