// Stand-in for the Symbol scanner SDK's Barcode2 component, which reads the handheld's scanner.
// Here each line of the program's standard input is a read: a line with text is a SUCCESS with
// that text, an empty line a failed read. One reader serves the process; a read goes to each
// component whose EnableScanner is true, raised as OnScan on the thread that enabled it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace Symbol.Barcode2
{
    public enum Results { SUCCESS, FAILURE }

    public enum DEVICETYPES { FIRSTAVAILABLE }

    public class ScanData
    {
        public Results Result;
        public string Text;
    }

    public class ScanDataCollection
    {
        private readonly ScanData first;

        public ScanDataCollection(string sor)
        {
            first = new ScanData { Result = sor.Length > 0 ? Results.SUCCESS : Results.FAILURE, Text = sor };
        }

        public ScanData GetFirst { get { return first; } }
    }
}

namespace Symbol.Barcode2.Design
{
    public class Barcode2 : Component
    {
        public delegate void OnScanEventHandler(Symbol.Barcode2.ScanDataCollection scanDataCollection);
        public event OnScanEventHandler OnScan;

        public Config Config = new Config();
        public DEVICETYPES DeviceType;

        private static readonly List<Barcode2> bekapcsoltak = new List<Barcode2>();
        private static Thread olvaso;
        private Control uiSzal;
        private bool bekapcsolva;

        public bool EnableScanner
        {
            get { return bekapcsolva; }
            set
            {
                if (value && uiSzal == null)
                {
                    uiSzal = new Control();
                    uiSzal.CreateControl();
                    IntPtr handle = uiSzal.Handle;
                }
                lock (bekapcsoltak)
                {
                    bekapcsolva = value;
                    bekapcsoltak.Remove(this);
                    if (!value)
                        return;
                    bekapcsoltak.Add(this);
                    if (olvaso == null || !olvaso.IsAlive)
                    {
                        olvaso = new Thread(olvas) { IsBackground = true };
                        olvaso.Start();
                    }
                }
            }
        }

        private static void olvas()
        {
            string sor;
            while ((sor = Console.In.ReadLine()) != null)
            {
                lock (bekapcsoltak)
                {
                    foreach (Barcode2 scanner in bekapcsoltak)
                        scanner.uiSzal.BeginInvoke(new Action<string>(scanner.kuld), sor);
                }
            }
        }

        private void kuld(string sor)
        {
            if (bekapcsolva && OnScan != null)
                OnScan(new Symbol.Barcode2.ScanDataCollection(sor));
        }

        protected override void Dispose(bool disposing)
        {
            EnableScanner = false;
            if (uiSzal != null)
                uiSzal.Dispose();
            base.Dispose(disposing);
        }
    }
}
