/*
 * Connects the device to an HTTP order server and keeps a local SQLite store in step with it, all
 * through static members. The device's MAC address is read once, when the class is first used, and
 * callers here add it to their queries; the request helpers add the current company code. Order
 * lines are read from the REND table, posted as JSON, and REND is emptied once the server accepts
 * them. A master-data refresh downloads a whole database file through temp.db, copies it over the
 * s3db path, and records a Unix timestamp that checkTorzsadatFrisseseg later uses to decide
 * whether another refresh is due. Failures are shown in message boxes, and a "Security hiba"
 * message ends the application.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Configuration;

using System.Runtime.InteropServices;
using DaldaNex.models;
using Newtonsoft.Json;
using System.Reflection;
using System.Data.SQLite;
using Symbol.Fusion.WLAN;

namespace DaldaNex
{
    class RemoteCommunication
    {

       /// <summary>
       /// The URL ends in "?", so callers append "name=value" pairs directly. The baseURL key in
       /// the app config overrides the fallback.
       /// </summary>
       protected static string baseURL = ConfigurationManager.AppSettings["baseURL"] ?? "http://orders.example/vpda/remote_rendeles.php?";

       /// <summary>
       /// The database file sits next to the running executable. torzsFrissites deletes this file
       /// and overwrites it with a download.
       /// </summary>
       public static string s3dbFilePath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\napi_rendelo_db.s3db";

        /// <summary>
        /// Native call that fills a buffer with adapter records. GetMacAddress calls it twice: once
        /// to learn the buffer size, then to fill the buffer.
        /// </summary>
        [DllImport("iphlpapi.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetAdaptersInfo(byte[] info, ref uint size);


        /// <summary>
        /// The static initializer runs GetMacAddress once. If the native call fails, the value
        /// stays an empty string and requests are sent with an empty MAC.
        /// </summary>
        public static string mac = GetMacAddress();
        public static RendelesVeglegesites rendelesVegelegesitesPanel = null;


        public static string GetMacAddress()
        {
         

            uint len = 0;

            // With a null buffer, the call only writes the required byte count into len. Its
            // return value is ignored here.
            GetAdaptersInfo(null, ref len);
            byte[] data = new byte[len];

            int retval = GetAdaptersInfo(data, ref len);

            // Any nonzero return gives an empty string.
            if (retval == 0) //ERROR_SUCCESS = 0
            {
                string displayString = "";
                // Reads only the first adapter record. In the 32-bit IP_ADAPTER_INFO layout,
                // AddressLength sits at byte 400 and the Address bytes start at 404. With a 6-byte
                // address, BitConverter gives "0A-1B-2C-3D-4E-5F", which becomes
                // "0A:1B:2C:3D:4E:5F".
                int hlen = BitConverter.ToInt32(data, 400);
                displayString = BitConverter.ToString(data, 404, hlen);
                displayString = displayString.Replace("-", ":");
                return displayString;
            }
            else
               return "";
        }

        /// <summary>
        /// Returns a List&lt;RendelesWebUser&gt; on success and null on any error. An error is
        /// detected when "ERROR" appears anywhere in the body, which is then parsed as a
        /// RemoteErrorModel.
        /// </summary>
        public static Object getRendelesUserKivalasztas()
        {
            
            string result = getSimpleRequest("getMACWebUsers=" + mac);

            if (result.IndexOf("ERROR") > -1)
            {
                RemoteErrorModel error = JsonConvert.DeserializeObject<RemoteErrorModel>(result);
                // NOT_FOUND_USERS returns null without showing anything. Every other error shows
                // its ERROR_MSG first.
                if (error.ERROR == "NOT_FOUND_USERS")
                {
                    return null;
                }
                MessageBox.Show(error.ERROR_MSG);
                if (error.ERROR_MSG.Equals("Security hiba"))
                {                    
                    // Application.Exit returns to the caller instead of stopping at once, so the
                    // method still has to return.
                    Application.Exit();
                    return null;
                }
                return null;
            }

            return JsonConvert.DeserializeObject<List<RendelesWebUser>>(result);
            
        }

        /// <summary>
        /// Succeeds only when the body is exactly "OK". If the request itself failed,
        /// getSimpleRequestWithURL has already shown a box and returned "", so the user then sees
        /// this second box with an empty server message.
        /// </summary>
        public static bool helloServer()
        {
            try
            {
                string result = getSimpleRequest("hello=" + mac);

                if (result == "OK")
                    return true;
                else {
                    MessageBox.Show("A server nem elérhető, kérjük ellnőrizze a WIFI kapcsolatot. Server uzenet: " + result);
                    return false;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("A server nem elérhető, kérjük ellnőrizze a WIFI kapcsolatot. Exception: " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Sends every row of REND as one order, tagged with the MAC, the selected user's Id and
        /// the company code.
        /// </summary>
        public static void sendRendeles(RendelesWebUser userModel)
        {
            List<RendelesAdatokModel> tetelek = new List<RendelesAdatokModel>();
            
            SQLiteDataReader rendelesReader = SQLiteDatabase.getInstance().ExecuteReader("select * from REND");
            RendelesAdatokModel model = null;
            // Each row becomes one model carrying CMV_vkod as VKOD and MENY as an integer
            // quantity.
            while (rendelesReader.Read())
            {
                model = new RendelesAdatokModel();
                model.VKOD = rendelesReader.GetString(rendelesReader.GetOrdinal("CMV_vkod"));
                model.MENY = rendelesReader.GetInt32(rendelesReader.GetOrdinal("MENY"));
                tetelek.Add(model);
            }

            // The reader is closed before the network call, so the database is not held open
            // during the request.
            rendelesReader.Close();
            SQLiteDatabase.getInstance().endReaderConnection();

            // Without a selected user, the server receives selectedUserId=-1.
            string adterm_azon =  userModel != null ? userModel.Id.ToString() : "-1";
            // The body is "json=" followed by the indented JSON array as it is. Two rows serialize
            // to something like json=[{"VKOD": "A1", "MENY": 2}, ...].
            string result = SendRequest(RemoteCommunication.baseURL + "sendRendeles=" + RemoteCommunication.mac + "&selectedUserId=" + adterm_azon + "&cegkod=" + BetoltoKepernyo.currentCegKod,
                                        Encoding.UTF8.GetBytes("json=" + JsonConvert.SerializeObject(tetelek, Formatting.Indented)));

            try
            {
                // Any response containing "OK" counts as accepted. REND is then truncated so the
                // same lines are not sent again.
                if (result.IndexOf("OK") > -1)
                {
                    SQLiteDatabase.getInstance().Truncate("REND");
                    SQLiteDatabase.getInstance().endReaderConnection();
                    MessageBox.Show("Rendelést a server fogadta.");
                }
                else
                {
                    // Any other response is parsed as an error. If parsing or reading a field
                    // throws, the outer catch shows the exception message and REND is kept.
                    RemoteErrorModel error = JsonConvert.DeserializeObject<RemoteErrorModel>(result);
                    // STORE_WITH_ERRORS clears REND the same way as success, but shows the
                    // server's message. All other errors leave REND intact so it can be resent.
                    if (error.ERROR == "STORE_WITH_ERRORS")
                    {
                        SQLiteDatabase.getInstance().Truncate("REND");
                        SQLiteDatabase.getInstance().endReaderConnection();
                        MessageBox.Show(error.ERROR_MSG);
                    }
                    else  {
                        
                        MessageBox.Show(error.ERROR_MSG);
                    }
                    if (error.ERROR_MSG.Equals("Security hiba"))
                    {
                        Application.Exit();
                        return;
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show( e.Message);
            }

          
        }
        public static String getSimpleRequest(string urlParams)
        {
           return RemoteCommunication.getSimpleRequestWithURL(RemoteCommunication.baseURL, urlParams);
        }

        /// <summary>
        /// Always appends the company code. For example, "hello=AA:BB" becomes url +
        /// "hello=AA:BB&amp;cegkod=X", and an empty urlParams becomes url + "cegkod=X". The request
        /// is sent as a GET.
        /// </summary>
        public static String getSimpleRequestWithURL(string url, string urlParams)
        {
            if (urlParams.Length == 0)
            {
                urlParams = "cegkod=" + BetoltoKepernyo.currentCegKod;
            }
            else {
                urlParams = urlParams + "&cegkod=" + BetoltoKepernyo.currentCegKod;
            }
            WebRequest req = HttpWebRequest.Create(url + urlParams);
            WebResponse resp = null;
            StreamReader reader = null;
            String result = "";
            try
            {
                resp = req.GetResponse();
                Stream sinput = resp.GetResponseStream();
                 reader = new StreamReader(sinput);
                 result = reader.ReadToEnd();
                
            }
            catch (Exception e)
            {                
                // Any failure is reported here, and the method then returns "". Callers cannot
                // tell an empty body from a failure.
                MessageBox.Show("Hiba történt a távoli elérés közben => " + e.Message);
            }
            finally {
                // The response is closed only when the reader was created, which happens only
                // after GetResponse succeeded.
                if (reader != null)
                {
                    
                    reader.Close();                    
                    resp.Close();
                }
            }
                return result;
       }

        /// <summary>
        /// Posts raw bytes as a form-encoded body and returns the response text. On any exception
        /// it shows a message and returns "".
        /// </summary>
        public  static String SendRequest(string url, byte[] postData)
        {
           
            try
            {
                
                WebRequest req = HttpWebRequest.Create(url);
                req.Method = "POST";
                req.ContentType = "application/x-www-form-urlencoded";
                // ContentLength must be set before the request stream is opened.
                req.ContentLength = postData.Length;
                Stream stream = req.GetRequestStream();
                stream.Write(postData, 0, postData.Length);
                stream.Close();
                WebResponse resp = req.GetResponse();

                stream = resp.GetResponseStream();
                StreamReader sr = new StreamReader(stream);
                String result = sr.ReadToEnd();
                sr.Close();
                stream.Close();
                resp.Close();

                return result;
                    }
            catch (Exception e)
            {
               
                  MessageBox.Show("Hiba a távoli elerés közben! => " + e.Message);
                
            }


            return "";
        }
               

        public static void downloadFile(string filePath)
        {
        }
        /// <summary>
        /// Refreshes the master data in two steps: first it asks whether anything is newer than the
        /// stored timestamp, then it downloads the full database file.
        /// </summary>
        public static void torzsFrissites()
        {

            // ExecuteScalar's result is compared as the string "0". If REND has rows, answering No
            // cancels the refresh.
            if (SQLiteDatabase.getInstance().ExecuteScalar("select count(CMV_vkod) as cnt from REND") != "0")
            {
                if ((MessageBox.Show("Van rögzitett rendelés, ha nem szeretné hogy elvesszen akkor elöbb küldje el. Szeretné most frissiteni a cikktörzset?",
                              "Figyelmeztetés", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)) == DialogResult.No)
                {
                    return;
                }
            }




            SQLiteDatabase.getInstance().endReaderConnection();
            // The first request carries last_date, the stored Unix timestamp, so the server can
            // answer that nothing is newer.
            HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(baseURL + "getTorzs=" + RemoteCommunication.mac + "&last_date=" +
                SQLiteDatabase.getInstance().getSystemVariable("torzs_last_refresh_date") + "&cegkod=" + BetoltoKepernyo.currentCegKod);

            try
            {
                String result;
                // A 20-second limit applies to this check. The file download below gets 100
                // seconds.
                req.Timeout = 20000;
                HttpWebResponse hresp = (HttpWebResponse)req.GetResponse();
                Stream sinput = hresp.GetResponseStream();

                StreamReader reader = new StreamReader(sinput);
                result = reader.ReadToEnd();
                hresp.Close();
                // Every error message is shown, including NOT_FOUND_NEWER_FILE.
                if (result.IndexOf("ERROR") > -1)
                {
                    RemoteErrorModel error = JsonConvert.DeserializeObject<RemoteErrorModel>(result);
                    MessageBox.Show(error.ERROR_MSG);

                    // When nothing is newer, the current time is still stored, so
                    // checkTorzsadatFrisseseg does not trigger another refresh until its date
                    // rules allow it.
                    if (error.ERROR == "NOT_FOUND_NEWER_FILE")
                    {
                        SQLiteDatabase.getInstance().Update("system_variables",
                                        new Dictionary<string, string>{  {"name", "torzs_last_refresh_date"},
                                                                    {"value", createCurrentTimeStamp().ToString()}
                                                                    }, "name = 'torzs_last_refresh_date'");
                    }
                    reader.Close();
                    sinput.Close();
                    if (error.ERROR_MSG.Equals("Security hiba"))
                    {
                        Application.Exit();
                        return;
                    }

                }
                else
                {
                    try
                    {


                        req = (HttpWebRequest)HttpWebRequest.Create(baseURL + "getTorzsFile=" + RemoteCommunication.mac + "&cegkod=" + BetoltoKepernyo.currentCegKod);
                        req.Timeout = 100000;
                        req.AllowWriteStreamBuffering = true;
                        hresp = (HttpWebResponse)req.GetResponse();

                    }
                    catch (Exception e)
                    {
                        if (hresp != null)
                            hresp.Close();
                        MessageBox.Show("Hiba a lekérdezés létrehozása közben! => " + e.Message);
                        return;
                    }
                    // temp.db is a relative path, resolved against the current directory. It is
                    // deleted first because FileMode.CreateNew throws if the file already exists.
                    if (System.IO.File.Exists("temp.db"))
                    {
                        System.IO.File.Delete("temp.db");
                    }
                    try
                    {
                        Stream rstream = hresp.GetResponseStream();
                        using (rstream)
                        {
                            // Copies the response in 4096-byte chunks until Read returns 0.
                            byte[] buffer = new byte[4096];

                                using (FileStream output = new FileStream("temp.db", FileMode.CreateNew))
                                {
                                    int bytesRead;
                                    while ((bytesRead = rstream.Read(buffer, 0, buffer.Length)) > 0)
                                    {
                                        output.Write(buffer, 0, bytesRead);
                                    }
                                    output.Close();
                                  

                                }
                          
                            rstream.Close();
                        }

                        hresp.Close();

                    }
                    catch (Exception e)
                    {
                        if (hresp != null)
                            hresp.Close();
                        MessageBox.Show("Hiba az ideiglenes fájl irása közben! => " + e.Message);
                        return;
                    }

                    try
                    {
                        // Ends the reader connection before the database file is deleted and
                        // replaced.
                        SQLiteDatabase.getInstance().endReaderConnection();
                        if (System.IO.File.Exists(RemoteCommunication.s3dbFilePath))
                        {
                            System.IO.File.Delete(RemoteCommunication.s3dbFilePath);
                        }

                        // The new file is written with a copy, and the temporary file is removed
                        // afterwards. The refresh timestamp is stored only after the copy
                        // succeeds.
                        System.IO.File.Copy("temp.db", RemoteCommunication.s3dbFilePath, true);
                        System.IO.File.Delete("temp.db");



                        MessageBox.Show("Törzs lista frissitve!");
                        SQLiteDatabase.getInstance().Update("system_variables",
                                         new Dictionary<string, string>{  {"name", "torzs_last_refresh_date"},
                                                                    {"value", createCurrentTimeStamp().ToString()}
                                                                    }, "name = 'torzs_last_refresh_date'");
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show("Hiba az új törzsfájl írása közben fájl irása közben! => " + e.Message);
                    }

               
                }

            }
            catch (Exception e)
            {
                MessageBox.Show("Kérem ellnőrizze az internet kapcsolatot! => " + e.Message);
            }
        }

        /// <summary>
        /// Starts a refresh when one of these holds: the timestamp is still "111111", the rounded
        /// elapsed days is above 0, or the calendar day has changed and the hour is 4 or later.
        /// </summary>
        public static void checkTorzsadatFrisseseg()
        {
            string timeStamp = SQLiteDatabase.getInstance().getSystemVariable("torzs_last_refresh_date");

            if (timeStamp == "111111")
            {
                RemoteCommunication.torzsFrissites();
                return;
            }

            // The stored value is parsed back as Unix seconds. A value that is not a number throws
            // here.
            DateTime lastfrissitesAsaDateFormat = RemoteCommunication.unixTimeStampToDateTime(Convert.ToDouble(timeStamp));
            DateTime currentDate = DateTime.Now;
            // Convert.ToInt32 rounds to the nearest integer, with halves going to even. So 0.6
            // days gives 1 and refreshes, while 0.4 days gives 0 and falls through to the date
            // check.
            int days = Convert.ToInt32((currentDate - lastfrissitesAsaDateFormat).TotalDays);

            if (days > 0)
            {
                RemoteCommunication.torzsFrissites();
                return;
            }

            // Example: last refresh at 22:00, now 07:00 the next day. That is 0.375 days, which
            // rounds to 0, but the day differs and 7 > 3, so a refresh runs. At 02:00 it would
            // not.
            if (lastfrissitesAsaDateFormat.Day != currentDate.Day)
            {
                if (currentDate.Hour > 3)
                    RemoteCommunication.torzsFrissites();
            }  
        }

        /// <summary>
        /// The epoch is built with an unspecified kind, so ToLocalTime treats it as UTC.
        /// Subtracting it from local time gives Unix seconds, fractions included, and ToString
        /// stores them.
        /// </summary>
        public static double createCurrentTimeStamp()
        {
            return (DateTime.Now - new DateTime(1970, 1, 1).ToLocalTime()).TotalSeconds;
        }

        public static DateTime unixTimeStampToDateTime(double unixTimeStamp)
        {
            // Unix timestamp is seconds past epoch
            System.DateTime dtDateTime = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            // Adds the seconds to the UTC epoch, then converts to local time so the result can be
            // compared directly with DateTime.Now.
            dtDateTime = dtDateTime.AddSeconds(unixTimeStamp).ToLocalTime();
            return dtDateTime;
        }

        public static WLAN myWlan = null;

    }
}
