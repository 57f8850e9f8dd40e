using System;
using System.Windows.Forms;

namespace DaldaNex
{
    static class Program
    {
        /// <summary>
        /// The program runs while its loading screen is open.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new BetoltoKepernyo());
        }
    }
}
