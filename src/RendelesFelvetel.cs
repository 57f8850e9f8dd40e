/*
 * Records order lines on a handheld scanner. A barcode, scanned or typed, is looked up in EAN
 * joined to CIK to fill the product labels, and any quantity already saved for it in REND is
 * loaded into the quantity box. Enter there turns the typed quantity into a stored amount and
 * priced totals, then inserts or updates the REND row for that barcode. A failed scan or an
 * unknown code arms a 200 ms one-shot timer whose callback shows a warning on the form's thread.
 * processVonalkod fills the current-product fields that the quantity handler reads, and each
 * database step ends with endReaderConnection.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using Symbol.Barcode2;
using System.Threading;
using System.Globalization;

namespace DaldaNex
{
    public partial class RendelesFelvetel : Form
    {
        /// <summary>
        /// Barcode of the product on screen. Empty means none is selected, and Enter in the
        /// quantity box then saves nothing.
        /// </summary>
        private string currentVonalkod = "";
        /// <summary>
        /// Multiplier from EAN.CMV_szorzo. The stored quantity is the typed number times this,
        /// rounded to an int by Convert.ToInt32: typing 3 with a multiplier of 6 stores 18.
        /// </summary>
        private decimal szorzo = 0;
        /// <summary>
        /// Pending one-shot warning timer. OnTimerElapsed swaps it out for null, and closing the
        /// form disposes it.
        /// </summary>
        private System.Threading.Timer _timeoutTimer;
        /// <summary>
        /// Static, so the last saved entry outlives this form instance and is shown again by
        /// refresh when the form next loads.
        /// </summary>
        private static string utoljaraFelvittTermekEsMennyiseg = "";
        private static string utoljaraFelvittDarab = "";
        /// <summary>
        /// Unit and discounted net and gross prices of the product on screen. processVonalkod sets
        /// them and the quantity handler reads them.
        /// </summary>
        decimal currentNetto = 0;
        decimal currentBrutto = 0;
        decimal currentEngNetto = 0;
        decimal currentEngBrutto = 0;
        private static string currentTermekNev = "";
        

        public RendelesFelvetel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows how many REND rows have a non-null CMV_vkod, plus the stored last-entry texts.
        /// </summary>
        private void refresh()
        {

            rogzitettTetelekErtekLabel.Text = SQLiteDatabase.getInstance().ExecuteScalar("select count(CMV_vkod) as cnt from REND");
            utoljaraFelvittErtekLabel.Text = utoljaraFelvittTermekEsMennyiseg;
            utoljaraFelvittDarabLabel.Text = utoljaraFelvittDarab;
            SQLiteDatabase.getInstance().endReaderConnection();
        }

        /// <summary>
        /// Stores the last entry in the static fields first, so the next form instance shows it
        /// too, then redraws.
        /// </summary>
        private void refresh(string utoljaraFelvitt, string darab) {
            utoljaraFelvittTermekEsMennyiseg = utoljaraFelvitt;
            utoljaraFelvittDarab = darab;
            refresh();
            
        }

        private void RendelesFelvetel_Deactivate(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Disposing the timer here stops a pending warning from firing after the form is gone. The
        /// scanner is switched off as well.
        /// </summary>
        private void RendelesFelvetel_Closing(object sender, CancelEventArgs e)
        {
            if (this._timeoutTimer != null)
            {
                this._timeoutTimer.Dispose();
                this._timeoutTimer = null;
            }
            SQLiteDatabase.getInstance().endReaderConnection();
            barcode21.EnableScanner = false;
            Close();
        }

        private void OnTimerElapsed(Object state) {
            // Shown on the form's thread: under Mono a message box on this pool thread leaves the
            // thread with a Windows Forms synchronization context, and later web requests that
            // continue on it hang until their timeout.
            // The timer is taken from the field once, so after several failed reads within 200 ms
            // or a close only one warning is shown and no callback finds the field empty.
            System.Threading.Timer timer = Interlocked.Exchange(ref _timeoutTimer, null);
            if (timer == null)
                return;
            // BeginInvoke only queues the box and returns, so the timer is disposed without
            // waiting for the user to dismiss it.
            BeginInvoke(new MethodInvoker(delegate { MessageBox.Show("Az azonosítás sikertelen", "Figyelmeztetés"); }));
            timer.Dispose();
        }

        /// <summary>
        /// Only the first item of the collection is looked at.
        /// </summary>
        private void barcode21_OnScan(ScanDataCollection scanDataCollection)
        {
            ScanData scanData = scanDataCollection.GetFirst;

            if (scanData.Result != Results.SUCCESS)
            {
                // A failed read does not touch the product on screen. It only schedules the
                // warning through OnTimerElapsed.
                _timeoutTimer = new System.Threading.Timer(new TimerCallback(OnTimerElapsed), null, 200, Timeout.Infinite);
                
            }
            else
            {
                if (scanData.Result == Results.SUCCESS)
                    processVonalkod(scanData.Text);
                    
            }
        }

        private void processVonalkod(string text) {
            // The quantity box is cleared first, so a number typed for the previous product cannot
            // be saved against the new code.
            mennyisegTextBox.Text = "";
            this.currentVonalkod = text;
            vonalkodTextBox.Text = this.currentVonalkod;
            // Selects every CIK column together with the barcode's own multiplier, aliased as
            // szorzo.
            string stmt = "select cik.*, ean.CMV_szorzo as szorzo from EAN as ean inner join CIK as cik on(ean.CIK_id = cik.CIK_id) where ean.CMV_vkod = @cikkszam";
            Dictionary<string, object> dict = new Dictionary<string, object>();
            dict.Add("@cikkszam", this.currentVonalkod);
            SQLiteDataReader reader = SQLiteDatabase.getInstance().ExecuteReader(stmt, dict);

            // For an unknown code, the earlier product's labels stay on screen and a one-shot
            // warning is shown after 200 ms. No code is kept, so a quantity typed then saves nothing.
            if (!reader.HasRows)
            {
                reader.Close();
                this.currentVonalkod = "";
                _timeoutTimer = new System.Threading.Timer(new TimerCallback(OnTimerElapsed), null, 200, Timeout.Infinite);
                return;
            }

            // If several EAN rows match, each one overwrites the labels and fields, so the last
            // row wins.
            while (reader.Read())
            {
                try
                {
                    // These casts need values boxed as decimal. Any other type throws, the catch
                    // shows the message, and the labels later in that row keep their old text.
                    this.szorzo = (decimal)reader.GetValue(reader.GetOrdinal("szorzo"));
                    termekMegnevezesErteklabel.Text = reader.GetString(reader.GetOrdinal("CIK_rnev"));
                    currentTermekNev = termekMegnevezesErteklabel.Text;
                    // A carton count of 12 with unit name X reads "12 X / karton".
                    termekLogisztikaErtekLabel.Text = Convert.ToString(reader.GetInt32(reader.GetOrdinal("LA_kar"))) + " " + reader.GetString(reader.GetOrdinal("ME_rnev")) + " / karton";
                    currentNetto = (decimal)reader.GetValue(reader.GetOrdinal("AKTAR_n"));
                    currentBrutto = (decimal)reader.GetValue(reader.GetOrdinal("AKTAR_b"));
                    // Net and gross unit prices, formatted as hu-HU currency and joined with a
                    // slash.
                    egysegarErtekLabel.Text = currentNetto.ToString("C", CultureInfo.CreateSpecificCulture("hu-HU")) + "/" + currentBrutto.ToString("C", CultureInfo.CreateSpecificCulture("hu-HU"));
                    currentEngNetto = (decimal)reader.GetValue(reader.GetOrdinal("KC_nar"));
                    currentEngBrutto = (decimal)reader.GetValue(reader.GetOrdinal("KC_bar"));
                    engarErtekLabel.Text = currentEngNetto.ToString("C", CultureInfo.CreateSpecificCulture("hu-HU")) + "/" + currentEngBrutto.ToString("C", CultureInfo.CreateSpecificCulture("hu-HU"));
                    visszateritesErtekLabel.Text = ((decimal)reader.GetValue(reader.GetOrdinal("VITER_v"))).ToString()+"%";
                    keszletErtekLabel.Text = (decimal)reader.GetValue(reader.GetOrdinal("KESZ_m")) + " " + reader.GetString(reader.GetOrdinal("ME_rnev"));
                    
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            reader.Close();
            SQLiteDatabase.getInstance().endReaderConnection();
            // Loads the quantity already recorded for this code, if any. Focus and SelectAll then
            // let the next keystrokes replace it.
            stmt = "select * from REND as rend where CMV_vkod = @vonalkod";
            dict = new Dictionary<string, object>();
            dict.Add("@vonalkod", this.currentVonalkod);
            reader = SQLiteDatabase.getInstance().ExecuteReader(stmt, dict);

            while (reader.Read())
            {
                mennyisegTextBox.Text = "" + reader.GetInt32(reader.GetOrdinal("MENY"));
            }
            reader.Close();
            mennyisegTextBox.Focus();
            mennyisegTextBox.SelectAll();
            SQLiteDatabase.getInstance().endReaderConnection();
        }

        private void RendelesFelvetel_Load(object sender, EventArgs e)
        {
            // Called before the first refresh, which fills the count and last-entry labels.
            RemoteCommunication.checkTorzsadatFrisseseg();
            this.refresh();
        }

        

        private void mennyisegTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                // A quantity with no product on screen leaves everything unchanged apart from
                // re-enabling the scanner.
                if (mennyisegTextBox.Text == "")
                {
                    MessageBox.Show("Kérem töltse ki a mennyiség mezőt!");
                }
                else if (this.currentVonalkod != "")
                {
                // KeyPress lets only digits through, but a digit string beyond the Int32 range
                // makes Convert.ToInt32 throw, and nothing here catches it.
                int mennyiseg = Convert.ToInt32(mennyisegTextBox.Text) * Convert.ToInt32(this.szorzo);
                string stmt = "";
                Dictionary<string, object> dict = null;
                Dictionary<string, object> countDict = new Dictionary<string, object>();
                countDict.Add("@vonalkod", this.currentVonalkod);
                SQLiteDataReader countReader = SQLiteDatabase.getInstance().ExecuteReader("select count(CMV_vkod) as cnt from REND where CMV_vkod = @vonalkod", countDict);
                // An empty result counts as "0", which leads to an insert.
                string cnt = countReader.Read() ? Convert.ToString(countReader.GetValue(0)) : "0";
                countReader.Close();
                if (cnt == "0")
                {
                    decimal netto = 0;
                    decimal brutto = 0;
                    // The discounted price is used whenever its net value is positive. With KC_nar
                    // 100 and a stored quantity of 18, netto is 1800.
                    if (currentEngNetto > 0)
                    {
                        netto = currentEngNetto * mennyiseg;
                        brutto = currentEngBrutto * mennyiseg;
                    }
                    else
                    {
                        netto = currentNetto * mennyiseg;
                        brutto = currentBrutto * mennyiseg;
                    }
                    stmt = "insert into REND (CMV_vkod,MENY,netto,brutto) values(@vonalkod,@menny,@netto,@brutto)";
                    dict = new Dictionary<string, object>();
                    dict.Add("@vonalkod", this.currentVonalkod);
                    dict.Add("@menny", mennyiseg);
                    dict.Add("@netto", netto);
                    dict.Add("@brutto", brutto);
                }
                else
                {
                    decimal netto = 0;
                    decimal brutto = 0;
                    if (currentEngNetto > 0)
                    {
                        netto = currentEngNetto * mennyiseg;
                        brutto = currentEngBrutto * mennyiseg;
                    }
                    else
                    {
                        netto = currentNetto * mennyiseg;
                        brutto = currentBrutto * mennyiseg;
                    }
                    // The existing row's quantity is replaced, not added to: re-entering 5 for a
                    // code that held 18 leaves 5.
                    stmt = "update REND set MENY = @menny, netto = @netto, brutto = @brutto where CMV_vkod = @vonalkod";
                    dict = new Dictionary<string, object>();
                    dict.Add("@vonalkod", this.currentVonalkod);
                    dict.Add("@menny", mennyiseg);
                    dict.Add("@netto", netto);
                    dict.Add("@brutto", brutto);
                }
                // Any result above -1 is treated as success. The labels then go back to their
                // placeholders and the last-entry line shows the name and "N DB".
                if (SQLiteDatabase.getInstance().ExecuteNonQuery(stmt, dict) > -1)
                {
                    refresh(currentTermekNev, "" +mennyiseg+" DB");
                    vonalkodTextBox.Text = "VONALKÓD";
                    termekMegnevezesErteklabel.Text = "Termék megnevezés";
                    termekLogisztikaErtekLabel.Text = "Termék logisztika";
                    egysegarErtekLabel.Text = "";
                    engarErtekLabel.Text = "";
                    visszateritesErtekLabel.Text = "";
                    keszletErtekLabel.Text = "";
                    mennyisegTextBox.Text = "";
                }
                else
                {
                    MessageBox.Show("Az adatok rögzitése közben ismeretlen hiba lépett fel! (DB U/I)");
                }
                SQLiteDatabase.getInstance().endReaderConnection();
                }
            
            // Runs on every Enter, whatever the outcome above.
            barcode21.EnableScanner = true;
            }

            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                Close();
            }
        }

        private void vonalkodTextBox_GotFocus(object sender, EventArgs e)
        {
            // Clears the "VONALKÓD" placeholder, so a typed code does not start with it.
            vonalkodTextBox.Text = "";
        }

        private void mennyisegTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace pass through. Any other non-digit is swallowed.
            if (!Char.IsControl(e.KeyChar))
            {
                e.Handled = !Char.IsDigit(e.KeyChar);
            }
        }

        private void vonalkodTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                // An empty code is refused here. Otherwise a typed code takes the same lookup path
                // as a scanned one.
                if (vonalkodTextBox.Text.Length == 0)
                {
                    MessageBox.Show("Nem írtál be vonalkódot!");
                    return;
                }
                this.processVonalkod(vonalkodTextBox.Text);
            }
        }

    }
}
