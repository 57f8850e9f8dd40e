/*
 * Presses the device-test button and checks the three texts it produces: a BSSID and a MAC
 * address, each six colon-separated hex pairs, then a non-empty device ID.
 */
using Xunit;

namespace Tests
{
    public class EszkozTesztTeszt : Kornyezet
    {
        [Fact]
        public void Harom_dobozban_mutatja_a_BSSID_t_a_MAC_cimet_es_az_eszkoz_azonositot()
        {
            string[] dobozok = Dobozok(() => Gomb(Betolto(), "eszkozTesztButton")).ToArray();
            Assert.Equal(3, dobozok.Length);
            Assert.Matches("^settingsmacadd=>([0-9A-F]{2}:){5}[0-9A-F]{2}$", dobozok[0]);
            Assert.Matches("^getmacaddr=>([0-9A-F]{2}:){5}[0-9A-F]{2}$", dobozok[1]);
            Assert.Matches("^GetDeviceID=>.", dobozok[2]);
        }
    }
}
