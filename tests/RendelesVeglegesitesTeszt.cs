using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DaldaNex;
using DaldaNex.models;
using Xunit;

namespace Tests
{
    public class RendelesVeglegesitesTeszt : Kornyezet
    {
        /// <summary>
        /// Order lines of 3 each in REND, and the order send screen opened from the loading screen.
        /// </summary>
        private RendelesVeglegesites Megnyit(params string[] vonalkodok)
        {
            UjAdatbazis(RemoteCommunication.createCurrentTimeStamp().ToString(), true);
            foreach (string vonalkod in vonalkodok)
                SQLiteDatabase.getInstance().ExecuteNonQuery("insert into REND (CMV_vkod, MENY, netto, brutto) values (@vonalkod, 3, 0, 0)",
                    new Dictionary<string, object> { { "@vonalkod", vonalkod } });
            Assert.Empty(Dobozok(() => Gomb(Betolto(), "rendelesVeglegesitesButton")));
            return RemoteCommunication.rendelesVegelegesitesPanel;
        }

        [Fact]
        public void A_valasztott_felhasznalonak_kuldott_rendelest_a_server_tarolja_es_a_REND_kiurul()
        {
            RendelesVeglegesites veglegesites = Megnyit("5990000000011", "5990000000042");
            ComboBox felhasznalok = (ComboBox)veglegesites.Controls["felhasznaloComboBox"];
            // The combo box lists the two users the base class registered for this machine, in
            // that order.
            Assert.Equal(new[] { "Kiss Anna", "Nagy Béla" }, felhasznalok.Items.Cast<RendelesWebUser>().Select(u => u.Nev));
            felhasznalok.SelectedIndex = 1;
            Assert.Equal(new[] { "Rendelést a server fogadta." }, Dobozok(() => Gomb(veglegesites, "kuldesButton")));
            // Each REND row becomes one tab-separated line: RemoteCommunication.mac, the chosen
            // user's id 2, 01, the barcode and the quantity.
            Assert.Equal(new[] { RemoteCommunication.mac + "\t2\t01\t5990000000011\t3", RemoteCommunication.mac + "\t2\t01\t5990000000042\t3" },
                File.ReadAllLines(server.rendelesFajl));
            Assert.Equal("0", SQLiteDatabase.getInstance().ExecuteScalar("select count(*) from REND"));
            Assert.True(veglegesites.IsDisposed);
        }

        [Fact]
        public void Ismeretlen_vonalkodnal_a_server_uzenete_jon_az_ismert_sor_tarolodik_es_a_REND_kiurul()
        {
            RendelesVeglegesites veglegesites = Megnyit("5990000000011", "123");
            Assert.Equal(new[] { "Ismeretlen vonalkódok: 123" }, Dobozok(() => Gomb(veglegesites, "kuldesButton")));
            // Only the known barcode is stored. With no user chosen, the line carries id 1, and
            // REND is still emptied although one barcode was refused.
            Assert.Equal(new[] { RemoteCommunication.mac + "\t1\t01\t5990000000011\t3" }, File.ReadAllLines(server.rendelesFajl));
            Assert.Equal("0", SQLiteDatabase.getInstance().ExecuteScalar("select count(*) from REND"));
        }
    }
}
