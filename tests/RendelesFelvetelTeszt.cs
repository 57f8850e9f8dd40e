/*
 * Drives the order entry screen the way a user would. Each test builds a fresh local database from
 * the server's catalogue and opens the screen through the loading screen. It then types into
 * fields, fires key handlers by reflection and feeds the base class's scanner queue, and reads
 * results from labels and the REND table. Megnyit must run first, since Mezo, Szkennel and
 * Mennyiseg all go through felvetel.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DaldaNex;
using Xunit;

namespace Tests
{
    public class RendelesFelvetelTeszt : Kornyezet
    {
        private RendelesFelvetel felvetel;

        /// <summary>
        /// The order entry screen, opened from the loading screen on the server's catalogue.
        /// </summary>
        private void Megnyit()
        {
            // Clicking the button must raise no box, which holds when UjAdatbazis stamped the
            // catalogue with now. Single fails if no entry screen, or more than one, is open.
            Assert.Empty(Dobozok(() => Gomb(Betolto(), "rendelesFelvetelButton")));
            felvetel = Application.OpenForms.OfType<RendelesFelvetel>().Single();
        }

        /// <summary>
        /// The Controls indexer searches only direct children and gives null for an unknown name.
        /// </summary>
        private Control Mezo(string nev)
        {
            return felvetel.Controls[nev];
        }

        /// <summary>
        /// A read of the scanner, and the wait until the screen shows its article.
        /// </summary>
        private void Szkennel(string vonalkod, string megnevezes)
        {
            // The barcode goes to the queue behind Console.In. The loop pumps UI messages for up
            // to 5 s until the label changes, so a miss fails the assertion with the label's text
            // instead of hanging.
            Szkenner.Add(vonalkod);
            DateTime vege = DateTime.Now.AddSeconds(5);
            while (Mezo("termekMegnevezesErteklabel").Text != megnevezes && DateTime.Now < vege)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.Equal(megnevezes, Mezo("termekMegnevezesErteklabel").Text);
        }

        private void Mennyiseg(string mennyiseg)
        {
            Mezo("mennyisegTextBox").Text = mennyiseg;
            Billentyu(Mezo("mennyisegTextBox"), Keys.Enter);
        }

        private static string Sor(string vonalkod)
        {
            // Returns quantity, net and gross of the barcode's REND row joined by '|', for example
            // 36|16200|20574.
            return SQLiteDatabase.getInstance().ExecuteScalar("select MENY || '|' || netto || '|' || brutto from REND where CMV_vkod = '" + vonalkod + "'");
        }

        [Fact]
        public void Szkennelt_cikk_mennyisege_szorzoval_rogzul_es_ujabb_bevitel_felulirja()
        {
            UjAdatbazis(RemoteCommunication.createCurrentTimeStamp().ToString(), true);
            Megnyit();
            Szkennel("5990000000042", "Napraforgó étolaj 1 l");
            Assert.Equal("12 db / karton", Mezo("termekLogisztikaErtekLabel").Text);
            Assert.Equal("450,00 Ft/571,50 Ft", Mezo("egysegarErtekLabel").Text);
            Assert.Equal("120 db", Mezo("keszletErtekLabel").Text);
            Mennyiseg("3");
            // 3 cartons of 12 are stored as 36 pieces, giving 36 × 450 = 16200 net and 36 × 571.50
            // = 20574 gross.
            Assert.Equal("36|16200|20574", Sor("5990000000042"));

            Szkennel("5990000000028", "Margarin 250 g");
            Assert.Equal("250,00 Ft/317,50 Ft", Mezo("engarErtekLabel").Text);
            Assert.Equal("2.5%", Mezo("visszateritesErtekLabel").Text);
            Mennyiseg("2");
            Szkennel("5990000000028", "Margarin 250 g");
            // Rescanning an article already on the order shows its recorded quantity, and the new
            // entry replaces it: 5 × 250 = 1250 and 5 × 317.50 = 1587.5, not 7 pieces.
            Assert.Equal("2", Mezo("mennyisegTextBox").Text);
            Mennyiseg("5");
            Assert.Equal("5|1250|1587.5", Sor("5990000000028"));
            Assert.Equal("Margarin 250 g", Mezo("utoljaraFelvittErtekLabel").Text);
            Assert.Equal("5 DB", Mezo("utoljaraFelvittDarabLabel").Text);

            // Escape closes the screen. Reopening it shows the last entry and a count of 2, one
            // per barcode.
            Billentyu(Mezo("mennyisegTextBox"), Keys.Escape);
            Assert.True(felvetel.IsDisposed);
            Megnyit();
            Assert.Equal("Margarin 250 g", Mezo("utoljaraFelvittErtekLabel").Text);
            Assert.Equal("5 DB", Mezo("utoljaraFelvittDarabLabel").Text);
            Assert.Equal("2", Mezo("rogzitettTetelekErtekLabel").Text);
        }

        [Fact]
        public void Hibas_bevitel_figyelmeztet_es_a_kepernyo_hasznalhato_marad()
        {
            UjAdatbazis(RemoteCommunication.createCurrentTimeStamp().ToString(), true);
            Megnyit();
            Mezo("vonalkodTextBox").Text = "123";
            Assert.Equal(new[] { "Az azonosítás sikertelen" }, Dobozok(() => Billentyu(Mezo("vonalkodTextBox"), Keys.Enter), vart: 1));
            // Dobozok stops waiting after the first box, so this checks only which text comes
            // first from the four empty reads.
            Assert.Equal(new[] { "Az azonosítás sikertelen" }, Dobozok(() => { for (int i = 0; i < 4; i++) Szkenner.Add(""); }, vart: 1));
            Mezo("vonalkodTextBox").Text = "";
            // Without a wait count, this box must appear while the Enter handler runs.
            Assert.Equal(new[] { "Nem írtál be vonalkódot!" }, Dobozok(() => Billentyu(Mezo("vonalkodTextBox"), Keys.Enter)));
            Assert.Equal(new[] { "Kérem töltse ki a mennyiség mezőt!" }, Dobozok(() => Mennyiseg("")));

            KeyPressEventArgs betu = new KeyPressEventArgs('a'), szamjegy = new KeyPressEventArgs('7');
            MethodInfo onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
            // OnKeyPress is called directly so its Handled flag can be read: a letter must be
            // swallowed and a digit let through.
            onKeyPress.Invoke(Mezo("mennyisegTextBox"), new object[] { betu });
            onKeyPress.Invoke(Mezo("mennyisegTextBox"), new object[] { szamjegy });
            Assert.True(betu.Handled);
            Assert.False(szamjegy.Handled);

            Szkennel("5990000000035", "Kristálycukor 1 kg");
            Mennyiseg("4");
            Assert.Equal("1", Mezo("rogzitettTetelekErtekLabel").Text);
            // After a failed lookup, the quantity entry must store nothing, so the earlier row
            // stays the only one.
            Mezo("vonalkodTextBox").Text = "123";
            Assert.Equal(new[] { "Az azonosítás sikertelen" }, Dobozok(() => Billentyu(Mezo("vonalkodTextBox"), Keys.Enter), vart: 1));
            Mennyiseg("4");
            Assert.Equal("1", SQLiteDatabase.getInstance().ExecuteScalar("select count(*) from REND"));
        }
    }
}
