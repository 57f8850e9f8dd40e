using System;
using System.Windows.Forms;
using DaldaNex.models;

namespace DaldaNex
{
    public partial class RendelesVeglegesites : Form
    {
        public RendelesVeglegesites()
        {
            InitializeComponent();
        }

        private void RendelesVeglegesites_Load(object sender, EventArgs e)
        {
            // null when the server has no web user for this device: the list stays empty.
            felhasznaloComboBox.DataSource = RemoteCommunication.getRendelesUserKivalasztas();
        }

        private void kuldesButton_Click(object sender, EventArgs e)
        {
            RemoteCommunication.sendRendeles((RendelesWebUser)felhasznaloComboBox.SelectedItem);
            Close();
        }
    }
}
