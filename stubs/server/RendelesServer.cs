// Stand-in for the order server's remote_rendeles.php, which DaldaNex (RemoteCommunication) calls.
// An HttpListener on 127.0.0.1 that answers from its own data beside it: devices.txt (the
// registered devices and their web users), the catalogue built from the program's schema
// (napi_rendelo_db.sql) and seed.sql into torzs.s3db at its start, and orders.txt, where the
// orders it takes are appended.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DaldaNex.Server
{
    /// <summary>
    /// Loads the device lines into eszkozok, keyed by MAC case-insensitively with their Id/Nev
    /// pairs, and rebuilds torzs.s3db from scratch. Start then serves on a background thread until
    /// Stop closes the listener, whose failing GetContext ends the loop quietly. A request is
    /// dispatched by which query key is present: getTorzsFile for a known device returns the
    /// catalogue file's bytes, and the rest return UTF-8 text, either a plain answer or a JSON
    /// object with ERROR and ERROR_MSG. getTorzs compares the file's write time in Unix seconds
    /// with last_date, and sendRendeles reads a JSON array of VKOD/MENY items from the body after
    /// '='.
    /// </summary>
    public class RendelesServer
    {
        private readonly HttpListener listener = new HttpListener();
        private volatile bool leallitva;
        private readonly Dictionary<string, List<object>> eszkozok = new Dictionary<string, List<object>>(StringComparer.OrdinalIgnoreCase);
        public readonly string torzsFajl, rendelesFajl;

        /// <param name="mappa">the folder of the data files</param>
        /// <param name="tobbiEszkoz">more devices, as lines of devices.txt</param>
        public RendelesServer(string mappa, int port, params string[] tobbiEszkoz)
        {
            foreach (string sor in File.ReadAllLines(Path.Combine(mappa, "devices.txt")).Concat(tobbiEszkoz))
            {
                if (sor.StartsWith("#") || sor.IndexOf(';') < 0)
                    continue;
                string[] reszek = sor.Split(';');
                eszkozok[reszek[0]] = reszek[1].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(f => (object)new { Id = int.Parse(f.Split(':')[0]), Nev = f.Substring(f.IndexOf(':') + 1) }).ToList();
            }
            torzsFajl = Path.Combine(mappa, "torzs.s3db");
            rendelesFajl = Path.Combine(mappa, "orders.txt");
            File.Delete(torzsFajl);
            using (SQLiteConnection torzs = new SQLiteConnection("Data Source=" + torzsFajl))
            {
                torzs.Open();
                new SQLiteCommand(File.ReadAllText(Path.Combine(mappa, "napi_rendelo_db.sql")) + File.ReadAllText(Path.Combine(mappa, "seed.sql")), torzs).ExecuteNonQuery();
            }
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/vpda/");
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                        kiszolgal(listener.GetContext());
                }
                catch (Exception) when (leallitva)
                {
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            leallitva = true;
            listener.Close();
        }

        private void kiszolgal(HttpListenerContext context)
        {
            byte[] valasz;
            NameValueCollection q = context.Request.QueryString;
            if (q["getTorzsFile"] != null && eszkozok.ContainsKey(q["getTorzsFile"]))
                valasz = File.ReadAllBytes(torzsFajl);
            else
                valasz = Encoding.UTF8.GetBytes(szoveg(q, context.Request));
            context.Response.KeepAlive = false;
            context.Response.ContentLength64 = valasz.Length;
            context.Response.OutputStream.Write(valasz, 0, valasz.Length);
            context.Response.Close();
        }

        private string szoveg(NameValueCollection q, HttpListenerRequest keres)
        {
            string mac = q["hello"] ?? q["getMACWebUsers"] ?? q["getTorzs"] ?? q["getTorzsFile"] ?? q["sendRendeles"];
            bool ismert = mac != null && eszkozok.ContainsKey(mac);
            if (q["hello"] != null)
                return ismert ? "OK" : "Ismeretlen eszköz: " + mac;
            if (!ismert)
                return hiba("SECURITY", "Security hiba");
            if (q["getMACWebUsers"] != null)
                return eszkozok[mac].Count > 0 ? JsonConvert.SerializeObject(eszkozok[mac]) : hiba("NOT_FOUND_USERS", "Az eszközhöz nincs webes felhasználó.");
            if (q["getTorzs"] != null)
            {
                double torzsIdo = (File.GetLastWriteTimeUtc(torzsFajl) - new DateTime(1970, 1, 1)).TotalSeconds;
                return torzsIdo > double.Parse(q["last_date"], CultureInfo.InvariantCulture)
                    ? "Új törzs: " + torzsIdo.ToString(CultureInfo.InvariantCulture) : hiba("NOT_FOUND_NEWER_FILE", "Nincs újabb törzsadat.");
            }
            if (q["sendRendeles"] != null)
                return rendelesTarolas(mac, q, keres);
            return hiba("UNKNOWN_REQUEST", "Ismeretlen kérés.");
        }

        /// <summary>
        /// Appends each line whose barcode is in the catalogue's EAN to orders.txt with the device,
        /// the web user and the cegkod; names the unknown barcodes.
        /// </summary>
        private string rendelesTarolas(string mac, NameValueCollection q, HttpListenerRequest keres)
        {
            string torzs = new StreamReader(keres.InputStream, Encoding.UTF8).ReadToEnd();
            JArray tetelek = JArray.Parse(Uri.UnescapeDataString(torzs.Substring(torzs.IndexOf('=') + 1)));
            List<string> ismeretlen = new List<string>();
            using (SQLiteConnection katalogus = new SQLiteConnection("Data Source=" + torzsFajl))
            {
                katalogus.Open();
                foreach (JToken tetel in tetelek)
                {
                    SQLiteCommand keresEan = new SQLiteCommand("select count(*) from EAN where CMV_vkod = @vkod", katalogus);
                    keresEan.Parameters.AddWithValue("@vkod", (string)tetel["VKOD"]);
                    if (Convert.ToInt64(keresEan.ExecuteScalar()) == 0)
                        ismeretlen.Add((string)tetel["VKOD"]);
                    else
                        File.AppendAllText(rendelesFajl, string.Join("\t", mac, q["selectedUserId"], q["cegkod"], tetel["VKOD"], tetel["MENY"]) + "\n");
                }
            }
            return ismeretlen.Count == 0 ? "OK" : hiba("STORE_WITH_ERRORS", "Ismeretlen vonalkódok: " + string.Join(", ", ismeretlen));
        }

        private static string hiba(string kod, string uzenet)
        {
            return JsonConvert.SerializeObject(new { ERROR = kod, ERROR_MSG = uzenet });
        }

        /// <summary>
        /// Server.exe PORT [MAC;Id:Nev,...]...: serves until it is stopped.
        /// </summary>
        public static void Main(string[] args)
        {
            new RendelesServer(AppDomain.CurrentDomain.BaseDirectory, int.Parse(args[0]), args.Skip(1).ToArray()).Start();
            Console.WriteLine("Order server stand-in on http://127.0.0.1:" + args[0] + "/vpda/remote_rendeles.php");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
