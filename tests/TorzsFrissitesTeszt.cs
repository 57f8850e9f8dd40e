using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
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
            // The old stamp and schema-only database make opening order entry download the
            // catalogue, reported in a single box.
            Assert.Equal(new[] { "Törzs lista frissitve!" }, Dobozok(() => Gomb(Betolto(), "rendelesFelvetelButton")));
            Assert.InRange(double.Parse(Belyeg()), RemoteCommunication.createCurrentTimeStamp() - 60, RemoteCommunication.createCurrentTimeStamp());
            // The relative path means no temp.db may be left in the working directory.
            Assert.False(File.Exists("temp.db"));

            RendelesFelvetel felvetel = Application.OpenForms.OfType<RendelesFelvetel>().Single();
            felvetel.Controls["vonalkodTextBox"].Text = "5990000000028";
            Billentyu(felvetel.Controls["vonalkodTextBox"], Keys.Enter);
            // The lookup on Enter finds the downloaded article at once, without waiting.
            Assert.Equal("Margarin 250 g", felvetel.Controls["termekMegnevezesErteklabel"].Text);
        }

        [Fact]
        public void Ujabb_belyeggel_a_server_uzenete_jon_a_belyeg_most_lesz_es_a_fajl_marad()
        {
            UjAdatbazis((RemoteCommunication.createCurrentTimeStamp() + 3600).ToString());
            // A stamp later than now gets the server's text, and the stamp is still reset to now.
            // The schema database's empty CIK table gets no rows.
            Assert.Equal(new[] { "Nincs újabb törzsadat." }, Dobozok(() => Gomb(Betolto(), "torzsFrissitesButton")));
            Assert.InRange(double.Parse(Belyeg()), RemoteCommunication.createCurrentTimeStamp() - 60, RemoteCommunication.createCurrentTimeStamp());
            Assert.Equal("0", SQLiteDatabase.getInstance().ExecuteScalar("select count(*) from CIK"));
        }

        [Fact]
        public void Sikertelen_torzsletoltes_utan_a_helyi_adatbazis_es_a_rendeles_megmarad()
        {
            UjAdatbazis("1", true);
            SQLiteDatabase.getInstance().ExecuteNonQuery("insert into REND (CMV_vkod,MENY,netto,brutto) values('5990000000028',2,500,635)", null);
            BetoltoKepernyo betolto = Betolto();
            server.Stop();
            // A server that has a newer catalogue, and fails when its file is asked for.
            HttpListener hibas = new HttpListener();
            hibas.Prefixes.Add("http://127.0.0.1:" + Port + "/vpda/");
            hibas.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext context = hibas.GetContext();
                        // Only the file request fails with 500; any other query gets 200 and a
                        // body.
                        context.Response.StatusCode = context.Request.QueryString["getTorzsFile"] != null ? 500 : 200;
                        context.Response.Close(Encoding.UTF8.GetBytes("Új törzs"), false);
                    }
                }
                catch (Exception)
                {
                }
            }) { IsBackground = true }.Start();
            string[] dobozok = Dobozok(() => Gomb(betolto, "torzsFrissitesButton"), DialogResult.Yes).ToArray();
            // Closing the listener makes GetContext throw, which ends the loop through the empty
            // catch.
            hibas.Close();
            Assert.StartsWith("Hiba a lekérdezés létrehozása közben!", dobozok.Last());
            // After the failed download, the old stamp 1 and the REND row are both kept.
            Assert.Equal("1", Belyeg());
            Assert.Equal("1", SQLiteDatabase.getInstance().ExecuteScalar("select count(*) from REND"));
        }
    }
}
