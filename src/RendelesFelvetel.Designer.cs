namespace DaldaNex
{
    partial class RendelesFelvetel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            vonalkodTextBox = new System.Windows.Forms.TextBox();
            termekMegnevezesErteklabel = new System.Windows.Forms.Label();
            termekLogisztikaErtekLabel = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            egysegarErtekLabel = new System.Windows.Forms.Label();
            engarErtekLabel = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            visszateritesErtekLabel = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            keszletErtekLabel = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            mennyisegTextBox = new System.Windows.Forms.TextBox();
            utoljaraFelvittErtekLabel = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            rogzitettTetelekErtekLabel = new System.Windows.Forms.Label();
            this.barcode21 = new Symbol.Barcode2.Design.Barcode2();
            label1 = new System.Windows.Forms.Label();
            utoljaraFelvittDarabLabel = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // vonalkodTextBox
            // 
            vonalkodTextBox.BackColor = System.Drawing.Color.Yellow;
            vonalkodTextBox.Location = new System.Drawing.Point(4, 2);
            vonalkodTextBox.Name = "vonalkodTextBox";
            vonalkodTextBox.Size = new System.Drawing.Size(233, 23);
            vonalkodTextBox.TabIndex = 0;
            vonalkodTextBox.Text = "VONALKÓD";
            vonalkodTextBox.GotFocus += new global::System.EventHandler(vonalkodTextBox_GotFocus);
            vonalkodTextBox.KeyDown += new global::System.Windows.Forms.KeyEventHandler(vonalkodTextBox_KeyDown);
            // 
            // termekMegnevezesErteklabel
            // 
            termekMegnevezesErteklabel.BackColor = System.Drawing.Color.White;
            termekMegnevezesErteklabel.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            termekMegnevezesErteklabel.Location = new System.Drawing.Point(4, 28);
            termekMegnevezesErteklabel.Name = "termekMegnevezesErteklabel";
            termekMegnevezesErteklabel.Size = new System.Drawing.Size(233, 35);
            termekMegnevezesErteklabel.Text = "Termék megnevezés";
            // 
            // termekLogisztikaErtekLabel
            // 
            termekLogisztikaErtekLabel.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
            termekLogisztikaErtekLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            termekLogisztikaErtekLabel.Location = new System.Drawing.Point(4, 66);
            termekLogisztikaErtekLabel.Name = "termekLogisztikaErtekLabel";
            termekLogisztikaErtekLabel.Size = new System.Drawing.Size(129, 20);
            termekLogisztikaErtekLabel.Text = "Termék logisztika";
            // 
            // label3
            // 
            label3.BackColor = System.Drawing.Color.White;
            label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            label3.Location = new System.Drawing.Point(4, 89);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(74, 20);
            label3.Text = "Egységár:";
            // 
            // label4
            // 
            label4.BackColor = System.Drawing.Color.White;
            label4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            label4.ForeColor = System.Drawing.Color.Red;
            label4.Location = new System.Drawing.Point(4, 113);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(74, 20);
            label4.Text = "Eng.ár:";
            // 
            // label5
            // 
            label5.BackColor = System.Drawing.Color.White;
            label5.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            label5.Location = new System.Drawing.Point(139, 70);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(98, 20);
            label5.Text = "Nettó/Bruttó";
            // 
            // egysegarErtekLabel
            // 
            egysegarErtekLabel.BackColor = System.Drawing.Color.White;
            egysegarErtekLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            egysegarErtekLabel.Location = new System.Drawing.Point(84, 89);
            egysegarErtekLabel.Name = "egysegarErtekLabel";
            egysegarErtekLabel.Size = new System.Drawing.Size(153, 20);
            // 
            // engarErtekLabel
            // 
            engarErtekLabel.BackColor = System.Drawing.Color.White;
            engarErtekLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            engarErtekLabel.ForeColor = System.Drawing.Color.Red;
            engarErtekLabel.Location = new System.Drawing.Point(84, 113);
            engarErtekLabel.Name = "engarErtekLabel";
            engarErtekLabel.Size = new System.Drawing.Size(153, 20);
            // 
            // label8
            // 
            label8.BackColor = System.Drawing.Color.White;
            label8.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            label8.Location = new System.Drawing.Point(4, 136);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(100, 20);
            label8.Text = "Visszatérítés:";
            // 
            // visszateritesErtekLabel
            // 
            visszateritesErtekLabel.BackColor = System.Drawing.Color.White;
            visszateritesErtekLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            visszateritesErtekLabel.Location = new System.Drawing.Point(110, 136);
            visszateritesErtekLabel.Name = "visszateritesErtekLabel";
            visszateritesErtekLabel.Size = new System.Drawing.Size(127, 20);
            // 
            // label10
            // 
            label10.BackColor = System.Drawing.Color.White;
            label10.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            label10.Location = new System.Drawing.Point(4, 159);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(100, 20);
            label10.Text = "Készlet:";
            // 
            // keszletErtekLabel
            // 
            keszletErtekLabel.BackColor = System.Drawing.Color.White;
            keszletErtekLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            keszletErtekLabel.Location = new System.Drawing.Point(110, 159);
            keszletErtekLabel.Name = "keszletErtekLabel";
            keszletErtekLabel.Size = new System.Drawing.Size(127, 20);
            // 
            // label12
            // 
            label12.BackColor = System.Drawing.Color.White;
            label12.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            label12.Location = new System.Drawing.Point(4, 182);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(100, 20);
            label12.Text = "Mennyiség:";
            // 
            // mennyisegTextBox
            // 
            mennyisegTextBox.BackColor = System.Drawing.Color.Yellow;
            mennyisegTextBox.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            mennyisegTextBox.Location = new System.Drawing.Point(110, 181);
            mennyisegTextBox.Name = "mennyisegTextBox";
            mennyisegTextBox.Size = new System.Drawing.Size(127, 23);
            mennyisegTextBox.TabIndex = 13;
            mennyisegTextBox.KeyDown += new global::System.Windows.Forms.KeyEventHandler(mennyisegTextBox_KeyDown);
            mennyisegTextBox.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(mennyisegTextBox_KeyPress);
            // 
            // utoljaraFelvittErtekLabel
            // 
            utoljaraFelvittErtekLabel.Location = new System.Drawing.Point(4, 224);
            utoljaraFelvittErtekLabel.Name = "utoljaraFelvittErtekLabel";
            utoljaraFelvittErtekLabel.Size = new System.Drawing.Size(233, 19);
            // 
            // label14
            // 
            label14.Location = new System.Drawing.Point(4, 246);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(153, 20);
            label14.Text = "Rögzített tételek száma:";
            // 
            // rogzitettTetelekErtekLabel
            // 
            rogzitettTetelekErtekLabel.Location = new System.Drawing.Point(148, 246);
            rogzitettTetelekErtekLabel.Name = "rogzitettTetelekErtekLabel";
            rogzitettTetelekErtekLabel.Size = new System.Drawing.Size(78, 20);
            // 
            // barcode21
            // 
            this.barcode21.Config.DecoderParameters.CODABAR = Symbol.Barcode2.Design.DisabledEnabled.Default;
            this.barcode21.Config.DecoderParameters.CODABARParams.ClsiEditing = false;
            this.barcode21.Config.DecoderParameters.CODABARParams.NotisEditing = false;
            this.barcode21.Config.DecoderParameters.CODABARParams.Redundancy = true;
            this.barcode21.Config.DecoderParameters.CODE128 = Symbol.Barcode2.Design.DisabledEnabled.Default;
            this.barcode21.Config.DecoderParameters.CODE128Params.EAN128 = true;
            this.barcode21.Config.DecoderParameters.CODE128Params.ISBT128 = true;
            this.barcode21.Config.DecoderParameters.CODE128Params.Other128 = true;
            this.barcode21.Config.DecoderParameters.CODE128Params.Redundancy = false;
            this.barcode21.Config.DecoderParameters.CODE39 = Symbol.Barcode2.Design.DisabledEnabled.Default;
            this.barcode21.Config.DecoderParameters.CODE39Params.Code32Prefix = false;
            this.barcode21.Config.DecoderParameters.CODE39Params.Concatenation = false;
            this.barcode21.Config.DecoderParameters.CODE39Params.ConvertToCode32 = false;
            this.barcode21.Config.DecoderParameters.CODE39Params.FullAscii = false;
            this.barcode21.Config.DecoderParameters.CODE39Params.Redundancy = false;
            this.barcode21.Config.DecoderParameters.CODE39Params.ReportCheckDigit = false;
            this.barcode21.Config.DecoderParameters.CODE39Params.VerifyCheckDigit = false;
            this.barcode21.Config.DecoderParameters.CODE93 = Symbol.Barcode2.Design.DisabledEnabled.Default;
            this.barcode21.Config.DecoderParameters.CODE93Params.Redundancy = false;
            this.barcode21.Config.DecoderParameters.D2OF5 = Symbol.Barcode2.Design.DisabledEnabled.Default;
            this.barcode21.Config.DecoderParameters.D2OF5Params.Redundancy = true;
            this.barcode21.Config.DecoderParameters.EAN13 = Symbol.Barcode2.Design.DisabledEnabled.Default;
            this.barcode21.Config.DecoderParameters.EAN8 = Symbol.Barcode2.Design.DisabledEnabled.Default;
            this.barcode21.Config.DecoderParameters.EAN8Params.ConvertToEAN13 = false;
            this.barcode21.Config.DecoderParameters.I2OF5 = Symbol.Barcode2.Design.DisabledEnabled.Default;
            this.barcode21.Config.DecoderParameters.I2OF5Params.ConvertToEAN13 = false;
            this.barcode21.Config.DecoderParameters.I2OF5Params.Redundancy = true;
            this.barcode21.Config.DecoderParameters.I2OF5Params.ReportCheckDigit = false;
            this.barcode21.Config.DecoderParameters.I2OF5Params.VerifyCheckDigit = Symbol.Barcode2.Design.I2OF5.CheckDigitSchemes.Default;
            this.barcode21.Config.DecoderParameters.KOREAN_3OF5 = Symbol.Barcode2.Design.DisabledEnabled.Default;
            this.barcode21.Config.DecoderParameters.KOREAN_3OF5Params.Redundancy = true;
            this.barcode21.Config.DecoderParameters.MSI = Symbol.Barcode2.Design.DisabledEnabled.Default;
            this.barcode21.Config.DecoderParameters.MSIParams.CheckDigitCount = Symbol.Barcode2.Design.CheckDigitCounts.Default;
            this.barcode21.Config.DecoderParameters.MSIParams.CheckDigitScheme = Symbol.Barcode2.Design.CheckDigitSchemes.Default;
            this.barcode21.Config.DecoderParameters.MSIParams.Redundancy = true;
            this.barcode21.Config.DecoderParameters.MSIParams.ReportCheckDigit = false;
            this.barcode21.Config.DecoderParameters.UPCA = Symbol.Barcode2.Design.DisabledEnabled.Default;
            this.barcode21.Config.DecoderParameters.UPCAParams.Preamble = Symbol.Barcode2.Design.Preambles.Default;
            this.barcode21.Config.DecoderParameters.UPCAParams.ReportCheckDigit = true;
            this.barcode21.Config.DecoderParameters.UPCE0 = Symbol.Barcode2.Design.DisabledEnabled.Default;
            this.barcode21.Config.DecoderParameters.UPCE0Params.ConvertToUPCA = false;
            this.barcode21.Config.DecoderParameters.UPCE0Params.Preamble = Symbol.Barcode2.Design.Preambles.Default;
            this.barcode21.Config.DecoderParameters.UPCE0Params.ReportCheckDigit = false;
            this.barcode21.Config.ReaderParameters.ReaderSpecific.ImagerSpecific.AimDuration = -1;
            this.barcode21.Config.ReaderParameters.ReaderSpecific.ImagerSpecific.AimMode = Symbol.Barcode2.Design.AIM_MODE.AIM_MODE_DEFAULT;
            this.barcode21.Config.ReaderParameters.ReaderSpecific.ImagerSpecific.AimType = Symbol.Barcode2.Design.AIM_TYPE.AIM_TYPE_DEFAULT;
            this.barcode21.Config.ReaderParameters.ReaderSpecific.ImagerSpecific.BeamTimer = -1;
            this.barcode21.Config.ReaderParameters.ReaderSpecific.ImagerSpecific.DPMMode = Symbol.Barcode2.Design.DPM_MODE.DPM_MODE_DEFAULT;
            this.barcode21.Config.ReaderParameters.ReaderSpecific.ImagerSpecific.FocusMode = Symbol.Barcode2.Design.FOCUS_MODE.FOCUS_MODE_DEFAULT;
            this.barcode21.Config.ReaderParameters.ReaderSpecific.ImagerSpecific.FocusPosition = Symbol.Barcode2.Design.FOCUS_POSITION.FOCUS_POSITION_DEFAULT;
            this.barcode21.Config.ReaderParameters.ReaderSpecific.ImagerSpecific.IlluminationMode = Symbol.Barcode2.Design.ILLUMINATION_MODE.ILLUMINATION_DEFAULT;
            this.barcode21.Config.ReaderParameters.ReaderSpecific.ImagerSpecific.ImageCaptureTimeout = -1;
            this.barcode21.Config.ReaderParameters.ReaderSpecific.ImagerSpecific.ImageCompressionTimeout = -1;
            this.barcode21.Config.ReaderParameters.ReaderSpecific.ImagerSpecific.Inverse1DMode = Symbol.Barcode2.Design.INVERSE1D_MODE.INVERSE_DEFAULT;
            this.barcode21.Config.ReaderParameters.ReaderSpecific.ImagerSpecific.LinearSecurityLevel = Symbol.Barcode2.Design.LINEAR_SECURITY_LEVEL.SECURITY_DEFAULT;
            this.barcode21.Config.ReaderParameters.ReaderSpecific.ImagerSpecific.PicklistMode = Symbol.Barcode2.Design.PICKLIST_MODE.PICKLIST_DEFAULT;
            this.barcode21.Config.ReaderParameters.ReaderSpecific.ImagerSpecific.PointerTimer = -1;
            this.barcode21.Config.ReaderParameters.ReaderSpecific.ImagerSpecific.PoorQuality1DMode = Symbol.Barcode2.Design.DisabledEnabled.Default;
            this.barcode21.Config.ReaderParameters.ReaderSpecific.ImagerSpecific.VFFeedback = Symbol.Barcode2.Design.VIEWFINDER_FEEDBACK.VIEWFINDER_FEEDBACK_DEFAULT;
            this.barcode21.Config.ReaderParameters.ReaderSpecific.ImagerSpecific.VFFeedbackTime = -1;
            this.barcode21.Config.ReaderParameters.ReaderSpecific.ImagerSpecific.VFMode = Symbol.Barcode2.Design.VIEWFINDER_MODE.VIEWFINDER_MODE_DEFAULT;
            this.barcode21.Config.ReaderParameters.ReaderSpecific.ImagerSpecific.VFPosition.Bottom = 0;
            this.barcode21.Config.ReaderParameters.ReaderSpecific.ImagerSpecific.VFPosition.Left = 0;
            this.barcode21.Config.ReaderParameters.ReaderSpecific.ImagerSpecific.VFPosition.Right = 0;
            this.barcode21.Config.ReaderParameters.ReaderSpecific.ImagerSpecific.VFPosition.Top = 0;
            this.barcode21.Config.ReaderParameters.ReaderSpecific.LaserSpecific.AimDuration = -1;
            this.barcode21.Config.ReaderParameters.ReaderSpecific.LaserSpecific.AimMode = Symbol.Barcode2.Design.AIM_MODE.AIM_MODE_DEFAULT;
            this.barcode21.Config.ReaderParameters.ReaderSpecific.LaserSpecific.AimType = Symbol.Barcode2.Design.AIM_TYPE.AIM_TYPE_DEFAULT;
            this.barcode21.Config.ReaderParameters.ReaderSpecific.LaserSpecific.BeamTimer = -1;
            this.barcode21.Config.ReaderParameters.ReaderSpecific.LaserSpecific.BeamWidth = Symbol.Barcode2.Design.BEAM_WIDTH.BEAM_WIDTH_DEFAULT;
            this.barcode21.Config.ReaderParameters.ReaderSpecific.LaserSpecific.BidirRedundancy = Symbol.Barcode2.Design.DisabledEnabled.Default;
            this.barcode21.Config.ReaderParameters.ReaderSpecific.LaserSpecific.ControlScanLed = Symbol.Barcode2.Design.DisabledEnabled.Default;
            this.barcode21.Config.ReaderParameters.ReaderSpecific.LaserSpecific.DBPMode = Symbol.Barcode2.Design.DBP_MODE.DBP_MODE_DEFAULT;
            this.barcode21.Config.ReaderParameters.ReaderSpecific.LaserSpecific.KlasseEinsEnable = Symbol.Barcode2.Design.DisabledEnabled.Default;
            this.barcode21.Config.ReaderParameters.ReaderSpecific.LaserSpecific.LinearSecurityLevel = Symbol.Barcode2.Design.LINEAR_SECURITY_LEVEL.SECURITY_DEFAULT;
            this.barcode21.Config.ReaderParameters.ReaderSpecific.LaserSpecific.PointerTimer = -1;
            this.barcode21.Config.ReaderParameters.ReaderSpecific.LaserSpecific.RasterHeight = -1;
            this.barcode21.Config.ReaderParameters.ReaderSpecific.LaserSpecific.RasterMode = Symbol.Barcode2.Design.RASTER_MODE.RASTER_MODE_DEFAULT;
            this.barcode21.Config.ReaderParameters.ReaderSpecific.LaserSpecific.ScanLedLogicLevel = Symbol.Barcode2.Design.DisabledEnabled.Default;
            this.barcode21.Config.ScanParameters.BeepFrequency = 2670;
            this.barcode21.Config.ScanParameters.BeepTime = 200;
            this.barcode21.Config.ScanParameters.CodeIdType = Symbol.Barcode2.Design.CodeIdTypes.Default;
            this.barcode21.Config.ScanParameters.LedTime = 3000;
            this.barcode21.Config.ScanParameters.ScanType = Symbol.Barcode2.Design.SCANTYPES.Default;
            this.barcode21.Config.ScanParameters.WaveFile = "";
            this.barcode21.DeviceType = Symbol.Barcode2.DEVICETYPES.FIRSTAVAILABLE;
            this.barcode21.EnableScanner = true;
            this.barcode21.OnScan += new Symbol.Barcode2.Design.Barcode2.OnScanEventHandler(this.barcode21_OnScan);
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(4, 204);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(153, 20);
            label1.Text = "Utoljára felvitt termék:";
            // 
            // utoljaraFelvittDarabLabel
            // 
            utoljaraFelvittDarabLabel.Location = new System.Drawing.Point(140, 204);
            utoljaraFelvittDarabLabel.Name = "utoljaraFelvittDarabLabel";
            utoljaraFelvittDarabLabel.Size = new System.Drawing.Size(86, 20);
            // 
            // RendelesFelvetel
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            AutoScroll = true;
            ClientSize = new System.Drawing.Size(240, 268);
            Controls.Add(utoljaraFelvittDarabLabel);
            Controls.Add(label1);
            Controls.Add(rogzitettTetelekErtekLabel);
            Controls.Add(label14);
            Controls.Add(utoljaraFelvittErtekLabel);
            Controls.Add(mennyisegTextBox);
            Controls.Add(label12);
            Controls.Add(keszletErtekLabel);
            Controls.Add(label10);
            Controls.Add(visszateritesErtekLabel);
            Controls.Add(label8);
            Controls.Add(engarErtekLabel);
            Controls.Add(egysegarErtekLabel);
            Controls.Add(label5);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(termekLogisztikaErtekLabel);
            Controls.Add(termekMegnevezesErteklabel);
            Controls.Add(vonalkodTextBox);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "RendelesFelvetel";
            Text = "RendelesFelvetel";
            Deactivate += new System.EventHandler(RendelesFelvetel_Deactivate);
            Load += new System.EventHandler(RendelesFelvetel_Load);
            Closing += new System.ComponentModel.CancelEventHandler(RendelesFelvetel_Closing);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TextBox vonalkodTextBox;
        private System.Windows.Forms.Label termekMegnevezesErteklabel;
        private System.Windows.Forms.Label termekLogisztikaErtekLabel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label egysegarErtekLabel;
        private System.Windows.Forms.Label engarErtekLabel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label visszateritesErtekLabel;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label keszletErtekLabel;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox mennyisegTextBox;
        private System.Windows.Forms.Label utoljaraFelvittErtekLabel;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label rogzitettTetelekErtekLabel;
        private Symbol.Barcode2.Design.Barcode2 barcode21;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label utoljaraFelvittDarabLabel;
    }
}
