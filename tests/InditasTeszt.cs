/*
 * Starts the program through its real entry point and checks both outcomes of the server greeting:
 * a registered device keeps the loading screen open, while an unknown one gets a single message
 * and no loading screen remains.
 */
using System.Linq;
using System.Windows.Forms;
using DaldaNex;
using Xunit;

namespace Tests
{
    public class InditasTeszt
    {
        private static void Main()
        {
            // Invokes Program.Main by reflection, so Application.Run blocks until the loading
            // screen closes.
            typeof(BetoltoKepernyo).Assembly.EntryPoint.Invoke(null, null);
        }

        public class Regisztralt : Kornyezet
        {
            [Fact]
            public void A_server_udvozli_es_a_betolto_kepernyo_nyitva_marad()
            {
                bool nyitva = false;
                // Because Main blocks, a timer on the same message loop checks the form after one
                // second and closes it so that Main returns.
                Timer timer = new Timer { Interval = 1000 };
                timer.Tick += (s, e) =>
                {
                    timer.Stop();
                    BetoltoKepernyo kepernyo = Application.OpenForms.OfType<BetoltoKepernyo>().Single();
                    nyitva = kepernyo.Visible;
                    kepernyo.Close();
                };
                Assert.Empty(Dobozok(() => { timer.Start(); Main(); }));
                Assert.True(nyitva);
            }
        }

        public class Ismeretlen : Kornyezet
        {
            public Ismeretlen() : base(false) { }

            [Fact]
            public void Ismeretlen_eszkoz_uzenetet_kap_es_a_program_veget_er()
            {
                string doboz = Dobozok(Main).Single();
                Assert.StartsWith("A server nem elérhető", doboz);
                Assert.Contains("Ismeretlen eszköz", doboz);
                Assert.Empty(Application.OpenForms.OfType<BetoltoKepernyo>());
            }
        }
    }
}
