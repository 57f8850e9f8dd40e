// Stand-in for the Symbol Fusion WLAN API, which reads the handheld's wireless adapter. Here the
// adapters are this machine's network interfaces other than the loopback, and an adapter's BSSID
// is its hardware address (XX:XX:XX:XX:XX:XX).
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;

namespace Symbol.Fusion
{
    public enum FusionAccessType { DRIVER_NDIS5_ACCESS }
}

namespace Symbol.Fusion.WLAN
{
    public class WLAN : IDisposable
    {
        public Adapters Adapters = new Adapters();

        public WLAN(FusionAccessType accessType)
        {
        }

        /// <summary>
        /// Holds no device: may be called any number of times.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class Adapters
    {
        private readonly List<Adapter> lista = new List<Adapter>();

        public Adapters()
        {
            foreach (NetworkInterface halozat in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (halozat.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    lista.Add(new Adapter(BitConverter.ToString(halozat.GetPhysicalAddress().GetAddressBytes()).Replace("-", ":")));
            }
        }

        public Adapter this[int index] { get { return lista[index]; } }
    }

    public class Adapter
    {
        public AdapterNDIS NDIS = new AdapterNDIS();

        public Adapter(string bssid)
        {
            NDIS.BSSID.BSSID = bssid;
        }
    }

    public class AdapterNDIS { public AdapterBSSID BSSID = new AdapterBSSID(); }

    public class AdapterBSSID { public string BSSID; }
}
