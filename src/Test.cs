using System;
using System.Text;
using Symbol.Fusion.WLAN;
using Symbol.Fusion;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace DaldaNex
{
    /// <summary>
    /// Diagnostic probes that show the device's adapter addresses and unique ID in message boxes.
    /// </summary>
    class Test
    {
        //API que effettua il marshalling con il nativo GetAdaptersInfo, necessaria per ottenere il mac address
        [DllImport("iphlpapi.dll", SetLastError = true)]
        public static extern int GetAdaptersInfo(byte[] info, ref uint size);

        //API que effettua il marshalling con il nativo GetDeviceUniqueID, necessaria per ottenere il device unique id
        [System.Runtime.InteropServices.DllImport("coredll.dll")]
        private static extern int GetDeviceUniqueID(
[System.Runtime.InteropServices.In()]
[System.Runtime.InteropServices.Out()]
byte[] appdata, int cbApplictionData, int dwDeviceIDVersion,
[System.Runtime.InteropServices.In()]
[System.Runtime.InteropServices.Out()]
byte[] deviceIDOuput, out uint pcbDeviceIDOutput);


        /// <summary>
        /// Metodo per la lettura del mac address
        /// </summary>
        /// <returns>Stringa vuota</returns>
        public static string macAddressTest()
        {

            // Each probe has its own try block, so one failing API does not stop the later probes.
            try
            {
                MessageBox.Show("settingsmacadd=>" + Test.settingMACAddress());
            }catch(Exception ex)
            { 
                MessageBox.Show("SettingMacAddress hiba "+ex.Message);
            }

            try
            {

                MessageBox.Show("getmacaddr=>" + Test.GetMacAddress());

            }
            catch (Exception ex)
            {
                MessageBox.Show("GetMacAddress hiba " + ex.Message);
            }


            try
            {



                // The ID depends on the application data passed in, so changing "DaldaNex" yields
                // a different ID.
                byte[] deviceID = Test.GetDeviceID("DaldaNex");
                MessageBox.Show("GetDeviceID=>"+BitConverter.ToString(deviceID));

            }
            catch (Exception ex)
            {
                MessageBox.Show("GetDeviceID hiba " + ex.Message);
            }

            // Always empty; the results are only shown, never returned.
            return "";   

        }

        /// <summary>
        /// Opens the Fusion WLAN API with NDIS5 driver access and reads the BSSID string of the
        /// first adapter.
        /// </summary>
        public static string settingMACAddress() { 
            // Declared before the try so the return after the catch can still reach it.
            WLAN myWlan = null;
            try{
                //          - Constructs the WLAN class (myWlan) using the Ndis Driver Access Type. 
                myWlan = new WLAN(FusionAccessType.DRIVER_NDIS5_ACCESS);

                //          - Gets a reference (myAdapter) to the adapter contained in the WLan device. 
                Adapter myAdapter = myWlan.Adapters[0];
       
            

                if (myAdapter == null)
                {
                    MessageBox.Show("Nem sikerült a mac address-t megállapítani!");
                    myWlan.Dispose();
                    return "";
                }



                // release WLAN memory space
                myWlan.Dispose();
            }
            catch (Exception ex0)
            {
                MessageBox.Show("Végzetes hiba történt a MAC address lekérdezése közben, ezért a programot le kell állítani. => " + ex0.Message);
            }

            // release WLAN memory space
            myWlan.Dispose();
            return myWlan.Adapters[0].NDIS.BSSID.BSSID;
        }

  
        /// <summary>
        /// Metodo per leggere il mac address
        /// </summary>
        /// <returns>Il mac address</returns>
        public static string GetMacAddress()
        {
            // The first call passes no buffer so that the API writes the size it needs into lun;
            // the second call fills a buffer of that size.
            uint lun = 0;

            //lun+pos di memoria contenente le informazioni sull'adattatore di rete
             Test.GetAdaptersInfo(null, ref lun);

            //alloco spazio sufficiente per la lettura del mac address
            byte[] pinfo = new byte[lun];

            //ottengo le informazioni sull'adattatore di rete del dispositivo attraverso l'API.
            // e riutilizzo lun dato che è necessario per la chiamata all'API
             int ret = Test.GetAdaptersInfo(pinfo, ref lun);


            //se non ho avuto errori segno in binario il mac address
            if (ret == 0)
            {
                string mac = "";

                // recupero la parte di memoria dove c'è il mac address
                int len = BitConverter.ToInt32(pinfo, 400);
                // The byte count stored at offset 400 sets how many bytes from offset 404 are
                // formatted.
                mac = BitConverter.ToString(pinfo, 404, len);
                // For example, six bytes give "00-1A-2B-3C-4D-5E", which becomes
                // "00:1A:2B:3C:4D:5E".
                mac = mac.Replace("-", ":");

                //ritorno il mac address
                return mac;
            }
           // Any nonzero return code yields an empty string.
           return "";
        }

        /// <summary>
        /// Metodt per la lettura del device id
        /// </summary>
        /// <param name="AppString"></param>
        /// <returns>Device ID</returns>
        static byte[] GetDeviceID(string AppString)
        {
            byte[] baAppData = new byte[AppString.Length];

            //creo sequenza di dati per quel app id
            //copio i byte nella variabile baAPpData
            for (int i = 0; i < AppString.Length; i++)
            {
                // Each char is cast to byte, so only its low eight bits are kept.
                baAppData[i] = (byte)AppString[i];
            }



            int appDataSize = baAppData.Length;
            // The whole 20-byte buffer is always returned, whatever length is reported in
            // sizeOutput.
            byte[] deviceOutput = new byte[20];
            uint sizeOutput = (uint)deviceOutput.Length;

            //chiamo API che prende dalla memoria del dispositivo il device ID 
            Test.GetDeviceUniqueID(baAppData, appDataSize, 1, deviceOutput, out sizeOutput);
            
            //ritorno il device ID
            return deviceOutput;

        }
    }
}
