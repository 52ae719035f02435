/*
 * Configures a device over a serial port by sending one-character requests and reading replies
 * that end in a newline, and shows the device parameters in masked text boxes and check boxes. To
 * send, the form packs the two frequencies, the phase, both ramps and a settings bit field into 16
 * big-endian bytes, hex-encodes them behind '#' and writes them. To load, it sends '$' and decodes
 * a 41-character hex reply. Each request starts timer_TimeOut; the matching reply in
 * serialPort1_DataReceived stops it, and if none comes the tick reports failure and closes the
 * port. Replies arrive on a worker thread, so values are first stored in fields and then handed to
 * the controls by the GuiAccess_ methods.
 */
using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        //Formulare
        Form2 fm2 = new Form2();

        //Variabalen
        string status;
        /// <summary>
        /// S1 to StopR hold the zero-padded text that ValToGUI prepares and the GuiAccess_ methods
        /// copy into the masked text boxes.
        /// </summary>
        string S1;
        string S2;
        string P;
        string StartR;
        string StopR;
        /// <summary>
        /// Operating minutes as plain decimal text; senddata parses it again so that a send
        /// redisplays the last known count.
        /// </summary>
        string WH;
        /// <summary>
        /// Bits 0, 1 and 2 of the settings byte, shown by the LED flash, power-on and
        /// reverse-direction check boxes; BoolToByte packs them in the same order.
        /// </summary>
        bool WE0;
        bool WE1;
        bool WE2;
        /// <summary>
        /// Operating minutes formatted by MinutesToTime for textBox_WH.
        /// </summary>
        string TimeFormat;

        //Datenpuffer
        string receiveDataFromSerialPort = string.Empty;
        /// <summary>
        /// Collects ReadExisting chunks until a newline arrives; receiveDataFromSerialPort then
        /// holds the whole reply for one pass of serialPort1_DataReceived and is emptied at the end
        /// of that pass.
        /// </summary>
        string Puffer = string.Empty;

        //Konstruktor
        public Form1()
        { InitializeComponent(); }

        //Eventhandler
        public void MyEvent_ComPortChange(object objSender, EventArgs e)
        { toolStripStatusLabel_PORT.Text = Global.Port; }
       
        //Laden des Hauptfenster
        private void Form1_Load(object sender, EventArgs e)
        {
            //Anzeige auf Null setzen
            ValToGUI(0, 0, 0, 0, 0, 0, 0);

            //keine Image im Label_status
            toolStripStatusLabel_statusImage.Image = null;

            //Senden und Empfangen deaktivieren
            button_senden.Enabled = false;
            button_empfangen.Enabled = false;
            button_BetriebsstundenReset.Enabled = false;

            //Connect Button für Verbindungsaufbau
            button_verbinden.Image = Properties.Resources.connect32;

            //Eventhandler Config mit Form1
            fm2.MyEvent += new EventHandler(MyEvent_ComPortChange);

            //erste Port aus Liste der verfügbaren Ports audwählen
            string[] seriellePorts = SerialPort.GetPortNames();
            // Array.Sort compares the names as strings, so COM10 comes before COM2.
            Array.Sort(seriellePorts); // vorher sortieren

            // If no port is found, the label keeps its designer text.
            if (seriellePorts.Length > 0)
            {
                if (seriellePorts[0]!=null)
                {Global.Port = seriellePorts[0];}

              toolStripStatusLabel_PORT.Text = Global.Port;
            }
        }

        //Verbindung schließen vor Schließen der Anwendung
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the port here stops DataReceived from calling BeginInvoke on a form that is
            // being torn down.
            if (serialPort1.IsOpen)
            {
                serialPort1.Close();
                Global.Connected = false;
            }

        }

        //Button Senden
        private void button_senden_Click(object sender, EventArgs e)
        {
            //Steuerungseinstellungen in Byte konvertieren
            byte data = BoolToByte(false, false, false, false, false, checkBox_Drehrichtungsumkehr.Checked, checkBox_PowerOn.Checked, checkBox_LEDFlash.Checked);

            //Daten senden
            senddata(maskedTextBox_S1.Text, maskedTextBox_S2.Text, maskedTextBox_P.Text, maskedTextBox_StartR.Text, maskedTextBox_StopR.Text, data);
        }

        //Boolscher Datentyp in Byte zusammenfügen
        byte BoolToByte(bool b7, bool b6, bool b5, bool b4, bool b3, bool b2, bool b1, bool b0)
        {
            // Each flag is shifted to its bit position and ORed in. For example, with only b2 and
            // b0 true the result is 0b0000_0101 = 5. button_senden_Click passes reverse direction
            // as b2, power-on as b1 and LED flash as b0, and leaves the upper five bits clear.
            byte endresult =
                (byte)(Convert.ToByte(b7) << 7);
            endresult |= (byte)(Convert.ToByte(b6) << 6);
            endresult |= (byte)(Convert.ToByte(b5) << 5);
            endresult |= (byte)(Convert.ToByte(b4) << 4);
            endresult |= (byte)(Convert.ToByte(b3) << 3);
            endresult |= (byte)(Convert.ToByte(b2) << 2);
            endresult |= (byte)(Convert.ToByte(b1) << 1);
            endresult |= (byte)(Convert.ToByte(b0));
            return endresult;
        }

        //Button Empfangen
        private void button_empfangen_Click(object sender, EventArgs e)
        {

            //Anfrage 0x24 daten empfangen
            Byte[] anfrage = { Convert.ToByte('$') };

            // '$' asks the device for its parameters. The reply starting with '#' is decoded in
            // serialPort1_DataReceived. If the port is closed, nothing is sent and no message
            // appears.
            if (serialPort1.IsOpen)
            {
                //Anfrage senden
                serialPort1.Write(anfrage, 0, 1);

                //Timeout Timer aktivieren
                timer_TimeOut.Enabled = true;
            }
        }

        //Empfangene asyncone Datenpakete verarbeiten
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // DataReceived runs on a worker thread. That is why every control update below goes
            // through a GuiAccess_ method, which marshals the update via BeginInvoke, so Close can
            // wait for this thread without a deadlock.
            try
            {
                //Datenempfang bis Zeilenumbruch
                 if (serialPort1 != null)
                {Puffer += serialPort1.ReadExisting();}

                 // Everything gathered so far, including any bytes after the newline, becomes one
                 // reply. The equality checks below therefore only match when the newline is the
                 // last character received.
                 if (Puffer.Contains("\n"))
                 {
                     receiveDataFromSerialPort = Puffer;
                     Puffer = string.Empty;
                 }

                //gültige Antwort ==%\n und betrifft Verbindungsaufbau
                if (receiveDataFromSerialPort == "%\n")
                {
                    status = "Verbindung wurde aufgebaut";

                    // Stopping the timeout here keeps timer_TimeOut_Tick from reporting failure
                    // and closing the port.
                    timer_TimeOut.Enabled = false;

                    GuiAccess_statusStrip1();

                    // The status text stays for the 3000 ms interval of timer_ClearStatusStrip,
                    // whose tick blanks it.
                    GuiAccess_timer_ClearStatusStrip();
                }

                //gültige Antwort ==+\n und betrifft Parameter-Übertragung
                if (receiveDataFromSerialPort == "+\n")
                {
                    status = "Daten wurden erfolgreich übertragen";

                    timer_TimeOut.Enabled = false;

                    GuiAccess_statusStrip1();

                    GuiAccess_timer_ClearStatusStrip();
                }

                //gültige Antwort ==R\n und betrifft Resetbefehl
                if (receiveDataFromSerialPort == "R\n")
                {
                    status = "Betriebsstunden wurden zurückgesezt";

                    timer_TimeOut.Enabled = false;

                    GuiAccess_statusStrip1();

                    // The counter shows zero at once, and WH becomes "0", so a later send passes
                    // zero minutes back to ValToGUI.
                    WH = "0";

                    TimeFormat = "0d 0h 0m";

                    GuiAccess_textBox_WH();

                    GuiAccess_timer_ClearStatusStrip();

                }
               
                //Empfang von Parameter = # + 10 Parameter
                if (receiveDataFromSerialPort.Length >= 41 && receiveDataFromSerialPort.StartsWith("#"))
                {
                    //Hex in UInt konvertieren
                    UInt32 Stufe1 = HexConvert.ConvertHexCodeToUInt32(receiveDataFromSerialPort.Substring(1, 8));
                    //Steppfrequenz in Hz umrechnen
                    Stufe1 /= 10;

                    // The reply is '#' followed by fixed-width hex fields: Stufe1 at 1–8, Stufe2
                    // at 9–16, phase at 17–20, start ramp at 21–22, stop ramp at 23–24, settings
                    // at 25–32 and operating minutes at 33–40. That is 41 characters, so the
                    // length check keeps every Substring in range. The integer division by 10
                    // drops the last digit, e.g. 1255 becomes 125.
                    UInt32 Stufe2 = HexConvert.ConvertHexCodeToUInt32(receiveDataFromSerialPort.Substring(9, 8));
                    //Steppfrequenz in Hz umrechnen
                    Stufe2 /= 10;

                    UInt32 Phase = HexConvert.ConvertHexCodeToUInt32(receiveDataFromSerialPort.Substring(17, 4));

                    UInt32 MSR = HexConvert.ConvertHexCodeToUInt32(receiveDataFromSerialPort.Substring(21, 2));

                    UInt32 MST = HexConvert.ConvertHexCodeToUInt32(receiveDataFromSerialPort.Substring(23, 2));

                    UInt32 WE = HexConvert.ConvertHexCodeToUInt32(receiveDataFromSerialPort.Substring(25, 8));

                    // This local WH shadows the field; ValToGUI writes the field from the value
                    // passed in.
                    UInt32 WH = HexConvert.ConvertHexCodeToUInt32(receiveDataFromSerialPort.Substring(33, 8));

                    //Phase in Winkel umrechnen
                    // Same scaling as FromPhaseValue, so readback and local display agree: 512 →
                    // 512/2048×3600 = 900.
                    Phase = Convert.ToUInt32(Math.Round(Convert.ToDecimal(Phase) / 2048 * 360 * 10));

                    //Daten auf GUI ausgeben
                    ValToGUI(Stufe1, Stufe2, Phase, MSR, MST, WH, WE);

                    timer_TimeOut.Enabled = false;

                    //Statusmeldung
                    status = "Parameter wurden geladen";
                    GuiAccess_statusStrip1();

                    GuiAccess_timer_ClearStatusStrip();
                }
                //alte Empfangsdatenstring löschen
                receiveDataFromSerialPort = string.Empty;
            }
            catch (Exception ex)
            {
                //Meldung bei Deserialisierungsfehler
                MessageBox.Show("Meldung:\r\n" + ex.ToString(), "Verbindungsfehler");
            }
        }

        //Button Eisntellungen Form2
        private void button_Einstellungen_Click(object sender, EventArgs e)
        { fm2.ShowDialog(); }

        //Button Info Form3
        private void button_Info_Click(object sender, EventArgs e)
        {
            // A new Form3 is created on each click and shown modeless, so several info windows can
            // be open at once.
            Form3 fm3 = new Form3();
            fm3.Show();
        }

        //Button Verbinden und Trennen
        private void button_verbinden_Click(object sender, EventArgs e)
        {
            //Verbindung aufbauen
            if (serialPort1.IsOpen == false)
            { ConnectionOpen(); }

            else
            { ConnectionClose(); }
        }

        //Button Betriebsstunden Rücksetzen
        private void button_BetriebsstundenReset_Click(object sender, EventArgs e)
        {
            //Anfrage R Betriebsstunden zurücksetzen
            Byte[] anfrage = { Convert.ToByte('R') };

            // Nothing is sent unless the user confirms and the port is open. The device answers
            // with "R\n", which is handled in serialPort1_DataReceived.
            if (MessageBox.Show("Soll der Betriebsstundenzähler" + System.Environment.NewLine + "wirklich zurück gesetzt werden?", "Abfrage", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                //Port geöffnet
                if (serialPort1.IsOpen)
                {
                    //Reset-Anfrage senden
                    serialPort1.Write(anfrage, 0, 1);

                    //Timeout Timer aktivieren
                    timer_TimeOut.Enabled = true;
                }
            }
        }

        //Port Öffnen VErbindungsaufbau 
        void ConnectionOpen()
        {
            //Verbindungsanfrage 0x25 ( 37 ) verbinden
            Byte[] anfrage = { Convert.ToByte('%') };

            // Any exception from setting the port name, opening the port or the first write ends
            // in the same error box.
            try
            {
                //Port aus Global
                serialPort1.PortName = Global.Port;
                serialPort1.Open();

                //Verbunden, Image Trennen, Connect Image ausblenden, Tool Frequenzumrichter verbunden
                Global.Connected = true;
                // The UI switches to the connected state before the device has answered. If no
                // "%\n" arrives within the 3000 ms timeout, timer_TimeOut_Tick closes the port
                // again.
                button_verbinden.Image = Properties.Resources.disconnect32;
                toolStripStatusLabel_connectionImage.Image = Properties.Resources.connect;
                toolStripStatusLabel_statusImage.Image = null;
                toolTip1.SetToolTip(this.button_verbinden, "Trennen");

                //Senden und Empfangen aktivieren
                button_senden.Enabled = true;
                button_empfangen.Enabled = true;
                button_BetriebsstundenReset.Enabled = true;
                //Daten senden 
                serialPort1.Write(anfrage, 0, 1);

                //Clear Statusstrip deaktivieren
                timer_ClearStatusStrip.Enabled = false;

                //Timeout Timer starten
                timer_TimeOut.Enabled = true;
            }
            catch
            {
                //Meldung bei Verbindungsfehler 
                MessageBox.Show("COM Port konnte nicht geöffnet werden", "Fehler Verbindungsaufbau", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Port schließen
        void ConnectionClose()
        {
            //Datenpuffer löschen
            serialPort1.DiscardInBuffer();
            serialPort1.DiscardOutBuffer();

            //Port schließen
            serialPort1.Close();
            // Called both by the button and by timer_TimeOut_Tick. Puffer is not touched here, so
            // any partial reply text stays in it for the next connection.
            Global.Connected = false;

            //Senden und Empfangen deaktivieren
            button_senden.Enabled = false;
            button_empfangen.Enabled = false;
            button_BetriebsstundenReset.Enabled = false;

            //Timer Timeout ausschalten
            timer_TimeOut.Enabled = false;

            //Trennen Button und Display nicht verbunden
            button_verbinden.Image = Properties.Resources.connect32;
            toolStripStatusLabel_connectionImage.Image = Properties.Resources.disconnect;

            toolTip1.SetToolTip(this.button_verbinden, "Verbinden");


        }
        //Senddaten als Hex Strom zusammensetzen und senden
        void senddata(string Step1, string Step2, string Phase, string StartR, string StopR, byte WEinstellungen)
        {

            // The values stay 0 until every check passes. The length checks require each box to be
            // completely filled: six characters for 000,00, five for 000,0 and two for 00,
            // separator included.
            UInt32 S1 = 0;
            UInt32 S2 = 0;
            UInt16 P = 0;
            UInt16 SR = 0;
            UInt16 ST = 0;

            //alle Eingaben vorhanden
            if (Step1.Length == 6 && Step2.Length == 6 && Phase.Length == 5 && StartR.Length == 2 && StopR.Length == 2)
            {
                //Phaseninkrement bebechnen
                if (ToPhaseValue(Phase) <= 1024)
                {

                    //Eingabe x10 zwecks Umrechnung im Bearbeitungszentrum
                    //Stufe 1 in Hz kovertieren

                    S1 = Convert.ToUInt32(Convert.ToDouble(Step1));
                    // Frequencies are sent as ten times the parsed value, the same factor
                    // serialPort1_DataReceived divides out after loading. Convert.ToUInt32 first
                    // rounds the double to the nearest whole number.
                    S1 *= 10;

                    //Stufe 2 in Hz kovertieren
                    S2 = Convert.ToUInt32(Convert.ToDouble(Step2));
                    S2 *= 10;

                    //Phase
                    P = ToPhaseValue(Phase);

                    //SR und ST in Hz/s kovertieren
                    SR = Convert.ToUInt16(Convert.ToDouble(StartR));
                    // The two-digit mask limits the ramps to 0..99, and only their low byte is
                    // copied into the packet below.
                    ST = Convert.ToUInt16(Convert.ToDouble(StopR));

                    //in byte array kopieren
                    byte[] Stufe1 = BitConverter.GetBytes(S1);
                    byte[] Stufe2 = BitConverter.GetBytes(S2);
                    byte[] PhasenW = BitConverter.GetBytes(P);
                    byte[] SR1 = BitConverter.GetBytes(SR);
                    byte[] ST1 = BitConverter.GetBytes(ST);

                    // The settings byte is widened to four bytes so it fills bytes 12–15; after
                    // the reverse, its bits sit in the last byte.
                    byte[] WEinstell = BitConverter.GetBytes((UInt32)WEinstellungen);

                    //Umdrehung Little Endian to Big Endian
                    Array.Reverse(Stufe1);
                    Array.Reverse(Stufe2);
                    Array.Reverse(PhasenW);
                    Array.Reverse(WEinstell);

                    //Byte array befüllen
                    byte[] daten = new byte[16];

                    //Copy too Buffer
                    Array.Copy(Stufe1, 0, daten, 0, 4);
                    // Packet layout: bytes 0–3 Stufe1, 4–7 Stufe2, 8–9 phase, 10 start ramp, 11
                    // stop ramp and 12–15 settings. SR1 and ST1 are not reversed, because index 0
                    // of BitConverter's little-endian output is their low byte.
                    Array.Copy(Stufe2, 0, daten, 4, 4);
                    Array.Copy(PhasenW, 0, daten, 8, 2);
                    Array.Copy(SR1, 0, daten, 10, 1);
                    Array.Copy(ST1, 0, daten, 11, 1);
                    Array.Copy(WEinstell, 0, daten, 12, 4);

                    //Bytes to Hex ASCII C# 3.5  ( # = Anfrage Page Write )                    
                    byte[] send = ToHexASCII(daten, '#');

                    // The packet is built before the port check, so a closed port only produces
                    // the message box. After a write, the GUI is redrawn from the converted
                    // values, with the phase turned back into tenths of a degree and WH taken from
                    // the field.
                    if (serialPort1.IsOpen)
                    {
                        //gesammtbyte array senden
                        serialPort1.Write(send, 0, send.Length);

                        //GUI Anzeige aktualisieren
                        ValToGUI(S1 / 10, S2 / 10, FromPhaseValue(P), SR, ST, Convert.ToUInt32(WH), WEinstellungen);

                    }
                    else
                    {
                        //Meldung bei Verbindungsfehler                          
                        MessageBox.Show("Vor dem Übertragen zum Gerät muss die Verbindung aufgebaut werden!", "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    //Meldung bei fehlerhafter Phaseneingabe 
                    MessageBox.Show("Phasenverschiebung muss zwischen 0 und 180° liegen!", "Eingabefehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                //Meldung bei fehlender Eingabe 
                MessageBox.Show("Bitte Eingabe überprüfen!", "Eingabefehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Phasenverschiebung in Winkel umrechnen
        ushort FromPhaseValue(ushort phase)
        {
            // Turns a phase increment into tenths of a degree: 512 gives 512/2048×360×10 = 900.
            // The limit of 1024 in senddata gives 1800, matching the 180° in its error text.
            // Decimal arithmetic keeps the division exact until Math.Round.
            return Convert.ToUInt16(Math.Round(Convert.ToDecimal(phase) / 2048 * 360 * 10));
        }

        //Anzeige mit führenden Nullen
        String FuehrendeNullen(String text, int laenge)
        {
            // Prepends zeros until the text is laenge long, e.g. ("900", 4) becomes "0900". Text
            // of that length or longer is returned unchanged.
            for (int x = laenge - text.Length; x > 0; --x)
            {text = "0" + text;} 
            return text;
        }

        //konvertiere Byte in Hex ASCII
        byte[] ToHexASCII(byte[] daten, char Startzeichen)
        {
            // The output is the start character followed by two uppercase hex digits per byte, so
            // 16 data bytes become 33 bytes. For example, 0x2A becomes the ASCII characters '2'
            // and 'A'.
            byte[] daten_geandert = new byte[daten.Length * 2 + 1];
            byte[] text = new byte[daten.Length * 2];

            for (int i = 0; i < daten.Length; i++)
            {
                //Hexwert in String Format
                string hexvalue = string.Format("{0:X2}", daten[i]);

                //Umwandeln in Ascci
                text[i * 2] = Convert.ToByte(hexvalue[0]);
                text[i * 2 + 1] = Convert.ToByte(hexvalue[1]);
            }

            //byte array mit Startzeichen
            daten_geandert[0] = Convert.ToByte(Startzeichen);
            Array.Copy(text, 0, daten_geandert, 1, text.Length);
            return daten_geandert;
        }

        //Koonverte Phase Graden in Hex Wert
        ushort ToPhaseValue(string Phase)
        {
            decimal returnvalue = 0;

            try
            {
                // Maps the parsed number onto 2048 steps per 360 and divides by 10: a parsed value
                // of 900 gives 2048/(360/900) = 5120, then 512. Zero input divides by zero, and
                // unparseable, negative or too-large results throw; all of these return 0 from the
                // catch.
                returnvalue = (2048 / (360 / Convert.ToDecimal(Phase)));
                returnvalue /= 10;

                returnvalue = Math.Round(returnvalue);

                return Convert.ToUInt16(returnvalue);
            }
            catch
            {

                return 0;
            }

        }

        //Formatiere Minuten in Tage/Stunden/Minuten um
        string MinutesToTime(UInt32 value)
        {
            UInt32 rest = 0;
            UInt32 tage = 0;
            UInt32 stunden = 0;
            UInt32 minuten = 0;

            // 1440 minutes per day and 60 per hour, so 1500 gives 1 day with 60 left over, which
            // is "1d 1h 0m".
            tage = value / 1440;
            rest = value % 1440;

            stunden = rest / 60;
            minuten = rest % 60;

            return tage + "d " + stunden + "h " + minuten + "m";
        }

        //Anzeige auf GUI-Element darstellen
        void ValToGUI(UInt32 Stufe1, UInt32 Stufe2, UInt32 Phasenverschiebung, UInt32 Beschleunigung, UInt32 Verzoegerung, UInt32 Betriebsstunden, UInt32 WeitereEinstellungen)
        {
            // Runs on either thread: from Form1_Load and senddata on the UI thread, and from
            // serialPort1_DataReceived on the worker. It only stores values in fields; each
            // GuiAccess_ call then sets its control or queues itself and reads the field once the
            // queued call runs.
            S1 = Stufe1.ToString();
            S2 = Stufe2.ToString();
            P = Phasenverschiebung.ToString();
            StartR = Beschleunigung.ToString();
            StopR = Verzoegerung.ToString();
            WH = Betriebsstunden.ToString();

            // Only the lowest byte of the settings is examined. For example, 5 checks LED flash
            // and reverse direction and clears power-on.
            byte[] WeitEin = BitConverter.GetBytes(WeitereEinstellungen);

            WE0 = Convert.ToBoolean(WeitEin[0] & 0b0000_0001);
            WE1 = Convert.ToBoolean(WeitEin[0] & 0b0000_0010);
            WE2 = Convert.ToBoolean(WeitEin[0] & 0b0000_0100);

            //Werte mit führenden Nullen auf Gui schreiben
            S1 = FuehrendeNullen(S1, 5);
            S2 = FuehrendeNullen(S2, 5);
            P = FuehrendeNullen(P, 4);
            StartR = FuehrendeNullen(StartR, 2);
            StopR = FuehrendeNullen(StopR, 2);

            //Text und entsprechende Eingabeform
            GuiAccess_maskedTextBox_S1();
            GuiAccess_maskedTextBox_S2();
            GuiAccess_maskedTextBox_P();
            GuiAccess_maskedTextBox_StartR();
            GuiAccess_maskedTextBox_StopR();

            TimeFormat = MinutesToTime(Betriebsstunden);
            GuiAccess_textBox_WH();

            GuiAccess_checkBox_LEDFlash();
            GuiAccess_checkBox_PowerOn();
            GuiAccess_checkBox_Drehrichtungsumkehr();

        }

        //Ausgabe Statusmeldung
        void GuiAccess_statusStrip1()
        {
            // Called from the worker thread and from timer ticks; off the UI thread it posts
            // itself and reads status only when that posted call runs.
            if (statusStrip1.InvokeRequired)
            {
                statusStrip1.BeginInvoke(new MethodInvoker(GuiAccess_statusStrip1));
            }
            else
            {
                //Statusmeldung Image, je nach Episode
                switch (status)
                {
                    // The image is chosen by exact text match, so a new status string needs its
                    // own case. An unmatched string leaves the current image in place.
                    case "Kein Verbindungsaufbau möglich!":
                        toolStripStatusLabel_statusImage.Image = Properties.Resources.cancel;
                        break;
                    case "Verbindung wurde aufgebaut":
                        toolStripStatusLabel_statusImage.Image = Properties.Resources.accept;
                        break;
                    case "Daten wurden erfolgreich übertragen":
                        toolStripStatusLabel_statusImage.Image = Properties.Resources.accept;
                        break;
                    case "Parameter wurden geladen":
                        toolStripStatusLabel_statusImage.Image = Properties.Resources.accept;
                        break;
                    case "Betriebsstunden wurden zurückgesezt":
                        toolStripStatusLabel_statusImage.Image = Properties.Resources.accept;
                        break;
                }
                toolStripStatusLabel_Status.Text = status;
            }
        }

        /// <summary>
        /// Each text box and check box has a wrapper like this one. It posts itself with
        /// BeginInvoke, so a later write to S1 before the posted call runs changes what is shown.
        /// </summary>
        void GuiAccess_maskedTextBox_S1()
        {
            if (maskedTextBox_S1.InvokeRequired)
            {                
                maskedTextBox_S1.BeginInvoke(new MethodInvoker(GuiAccess_maskedTextBox_S1));
            }            
            else
                maskedTextBox_S1.Text = S1;
        }

        void GuiAccess_maskedTextBox_S2()
        {
            if (maskedTextBox_S2.InvokeRequired)
            {
                maskedTextBox_S2.BeginInvoke(new MethodInvoker(GuiAccess_maskedTextBox_S2));
            }
            else
                maskedTextBox_S2.Text = S2;
        }

        void GuiAccess_maskedTextBox_P()
        {
            if (maskedTextBox_P.InvokeRequired)
            {
                maskedTextBox_P.BeginInvoke(new MethodInvoker(GuiAccess_maskedTextBox_P));
            }
            else
                maskedTextBox_P.Text = P;
        }

        void GuiAccess_maskedTextBox_StartR()
        {
            if (maskedTextBox_StartR.InvokeRequired)
            {
                maskedTextBox_StartR.BeginInvoke(new MethodInvoker(GuiAccess_maskedTextBox_StartR));
            }
            else
                maskedTextBox_StartR.Text = StartR;
        }

        void GuiAccess_maskedTextBox_StopR()
        {
            if (maskedTextBox_StopR.InvokeRequired)
            {
                maskedTextBox_StopR.BeginInvoke(new MethodInvoker(GuiAccess_maskedTextBox_StopR));
            }
            else
                maskedTextBox_StopR.Text = StopR;
        }

        void GuiAccess_textBox_WH()
        {
            if (textBox_WH.InvokeRequired)
            {
                textBox_WH.BeginInvoke(new MethodInvoker(GuiAccess_textBox_WH));
            }
            else
                textBox_WH.Text = TimeFormat;
        }

        //Clear Statusstrip Timer
        void GuiAccess_timer_ClearStatusStrip()
        {
            //Aufruf Invoke notwendig
            if (this.InvokeRequired)
            {this.BeginInvoke(new MethodInvoker(GuiAccess_timer_ClearStatusStrip));}

            else
            {timer_ClearStatusStrip.Enabled = true;}
        }

        //checkBox LEDFlash
        void GuiAccess_checkBox_LEDFlash()
        {
            //Aufruf Invoke notwendig
            if (this.InvokeRequired)
            { this.BeginInvoke(new MethodInvoker(GuiAccess_checkBox_LEDFlash)); }

            else
            { checkBox_LEDFlash.Checked = WE0; }
        }

        //checkBox PowerOn
        void GuiAccess_checkBox_PowerOn()
        {
            //Aufruf Invoke notwendig
            if (this.InvokeRequired)
            { this.BeginInvoke(new MethodInvoker(GuiAccess_checkBox_PowerOn)); }

            else
            { checkBox_PowerOn.Checked = WE1; }
        }

        //checkBox Drehrichtungsumkehr
        void GuiAccess_checkBox_Drehrichtungsumkehr()
        {
            //Aufruf Invoke notwendig
            if (this.InvokeRequired)
            { this.BeginInvoke(new MethodInvoker(GuiAccess_checkBox_Drehrichtungsumkehr)); }

            else
            { checkBox_Drehrichtungsumkehr.Checked = WE2; }
        }



        //Timer Timeout ( Verbindungsaufbau)
        private void timer_TimeOut_Tick(object sender, EventArgs e)
        {
            //Timeout Timer deaktivieren
            timer_TimeOut.Enabled = false;

            //Statusmeldung 
            status = "Kein Verbindungsaufbau möglich!";
            // Fires 3000 ms after a request that got no matching reply. The failure status is
            // shown, then ConnectionClose disables the buttons and restores the connect image.
            GuiAccess_statusStrip1();

            //Verbindung trennen
            ConnectionClose();
        }

        //Timer ClearStatusStrip
        private void timer_ClearStatusStrip_Tick(object sender, EventArgs e)
        {
            //Timer ClearStatusStrip deaktivieren
            timer_ClearStatusStrip.Enabled = false;

            //Statusstrip löschen
            status = "";
            // The empty status matches no case in GuiAccess_statusStrip1, so the image is cleared
            // separately on the next line.
            GuiAccess_statusStrip1();
            toolStripStatusLabel_statusImage.Image = null;

        }

       
    }
}
