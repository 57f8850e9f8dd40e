/*
 * Main form of the program: when first shown it asks the server for its greeting and closes
 * itself, which ends Application.Run, if none comes. Its four buttons open the order-entry form,
 * open the finalizing form, refresh the master data, or run the device test.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

namespace DaldaNex
{
    public partial class BetoltoKepernyo : Form
    {
        /// <summary>
        /// Read once, when the class is first used; it is null if the config file has no cegkod
        /// key.
        /// </summary>
        public static string currentCegKod = ConfigurationManager.AppSettings["cegkod"];

        public BetoltoKepernyo()
        {
            InitializeComponent();
        }

        private void BetoltoKepernyo_Shown(object sender, EventArgs e)
        {
            // Without the server's greeting the program ends.
            if (!RemoteCommunication.helloServer())
                Close();
        }

        private void rendelesFelvetelButton_Click(object sender, EventArgs e)
        {
            new RendelesFelvetel().Show();
        }

        private void rendelesVeglegesitesButton_Click(object sender, EventArgs e)
        {
            // Each click makes a new form and replaces whatever reference RemoteCommunication held
            // before.
            RemoteCommunication.rendelesVegelegesitesPanel = new RendelesVeglegesites();
            RemoteCommunication.rendelesVegelegesitesPanel.Show();
        }

        private void torzsFrissitesButton_Click(object sender, EventArgs e)
        {
            RemoteCommunication.torzsFrissites();
        }

        private void eszkozTesztButton_Click(object sender, EventArgs e)
        {
            Test.macAddressTest();
        }
    }
}
