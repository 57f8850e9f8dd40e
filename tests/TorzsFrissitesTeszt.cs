using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DaldaNex;
using Xunit;

namespace Tests
{
    public class TorzsFrissitesTeszt : Kornyezet
    {
        private static string Belyeg()
        {
            return SQLiteDatabase.getInstance().getSystemVariable("torzs_last_refresh_date");
        }

        [Fact]
        public void Uj_telepites_a_rendeles_felvetel_nyitasakor_letolti_a_torzset()
        {
            UjAdatbazis("111111");
            Assert.Equal(new[] { "Törzs lista frissitve!" }, Dobozok(() => Gomb(Betolto(), "rendelesFelvetelButton")));
            Assert.InRange(double.Parse(Belyeg()), RemoteCommunication.createCurrentTimeStamp() - 60, RemoteCommunication.createCurrentTimeStamp());
            Assert.False(File.Exists("temp.db"));

            RendelesFelvetel felvetel = Application.OpenForms.OfType<RendelesFelvetel>().Single();
            felvetel.Controls["vonalkodTextBox"].Text = "5990000000028";
            Billentyu(felvetel.Controls["vonalkodTextBox"], Keys.Enter);
            Assert.Equal("Margarin 250 g", felvetel.Controls["termekMegnevezesErteklabel"].Text);
        }

        [Fact]
        public void Ujabb_belyeggel_a_server_uzenete_jon_a_belyeg_most_lesz_es_a_fajl_marad()
        {
            UjAdatbazis((RemoteCommunication.createCurrentTimeStamp() + 3600).ToString());
            Assert.Equal(new[] { "Nincs újabb törzsadat." }, Dobozok(() => Gomb(Betolto(), "torzsFrissitesButton")));
            Assert.InRange(double.Parse(Belyeg()), RemoteCommunication.createCurrentTimeStamp() - 60, RemoteCommunication.createCurrentTimeStamp());
            Assert.Equal("0", SQLiteDatabase.getInstance().ExecuteScalar("select count(*) from CIK"));
        }
    }
}
