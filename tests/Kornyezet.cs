using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DaldaNex;
using DaldaNex.Server;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// What the tests share: the order server stand-in on the port of App.config with this
    /// machine registered, the scanner's input, the local database and the message boxes.
    /// </summary>
    public abstract class Kornyezet : IDisposable
    {
        public const int Port = 18123;
        public static readonly BlockingCollection<string> Szkenner = new BlockingCollection<string>();
        protected readonly RendelesServer server;

        static Kornyezet()
        {
            Console.SetIn(new SzkennerBemenet());
            AppDomain.CurrentDomain.DomainUnload += delegate { Szkenner.CompleteAdding(); };
        }

        protected Kornyezet(bool regisztralt = true)
        {
            string mappa = AppDomain.CurrentDomain.BaseDirectory;
            File.Delete(Path.Combine(mappa, "orders.txt"));
            server = new RendelesServer(mappa, Port, regisztralt ? RemoteCommunication.mac + ";1:Kiss Anna,2:Nagy Béla" : "");
            server.Start();
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Close();
            SQLiteDatabase.getInstance().endReaderConnection();
            server.Stop();
        }

        private class SzkennerBemenet : TextReader
        {
            /// <summary>
            /// null, the end of the input, once the tests are over.
            /// </summary>
            public override string ReadLine()
            {
                string sor;
                return Szkenner.TryTake(out sor, Timeout.Infinite) ? sor : null;
            }
        }

        /// <summary>
        /// A local database of the program's schema, or the server's catalogue, with the given stamp.
        /// </summary>
        protected void UjAdatbazis(string belyeg, bool katalogussal = false)
        {
            SQLiteDatabase.getInstance().endReaderConnection();
            File.Delete(RemoteCommunication.s3dbFilePath);
            if (katalogussal)
                File.Copy(server.torzsFajl, RemoteCommunication.s3dbFilePath);
            else
                SQLiteDatabase.getInstance().ExecuteNonQuery(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "napi_rendelo_db.sql")), null);
            SQLiteDatabase.getInstance().Update("system_variables", new Dictionary<string, string> { { "value", belyeg } }, "name = 'torzs_last_refresh_date'");
        }

        /// <summary>
        /// The loading screen as the program shows it, greeted by the server.
        /// </summary>
        protected static BetoltoKepernyo Betolto()
        {
            BetoltoKepernyo kepernyo = new BetoltoKepernyo();
            Assert.Empty(Dobozok(kepernyo.Show));
            return kepernyo;
        }

        protected static void Gomb(Form form, string nev)
        {
            ((Button)form.Controls[nev]).PerformClick();
        }

        protected static void Billentyu(Control control, Keys key)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { new KeyEventArgs(key) });
        }

        /// <summary>
        /// Runs the action while a timer answers each message box with the given result, waits
        /// for `vart` boxes in all, and returns their texts. After 10 s it closes every form, so a
        /// broken job fails instead of hanging.
        /// </summary>
        public static List<string> Dobozok(Action muvelet, DialogResult valasz = DialogResult.OK, int vart = 0)
        {
            List<string> szovegek = new List<string>();
            DateTime vege = DateTime.Now.AddSeconds(10);
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.GetType().Name == "MessageBoxForm" && form.Visible)
                    {
                        szovegek.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                        form.DialogResult = valasz;
                    }
                    else if (DateTime.Now > vege)
                        form.Close();
                }
            };
            timer.Start();
            try
            {
                muvelet();
                while (szovegek.Count < vart && DateTime.Now < vege)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
            }
            finally
            {
                timer.Dispose();
            }
            return szovegek;
        }
    }
}
