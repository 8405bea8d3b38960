/*
 * Runs the Operation tab of the form. It reads live, minimum and maximum values from the device
 * and shows them with their units, plots a sliding window of samples for four measurements,
 * prepares a CSV export file and converts temperatures and flow velocities. Device requests go
 * through Senden, Abfragen and Abfragen2ByteAddress, and each answer is read from the shared
 * static ReceiveArray right after the call that produced it. Byte flags such as VerbindungOK,
 * ExportVariable and EinstellungSchleichmenge carry state between the methods and decide which
 * controls are enabled. A value reset needs MaskResetMinMax to fill the request bytes before
 * WerteZuruecksetzen sends them.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace ProjektXPCSoftware
{
    public partial class Form1 : Form
    {

        // Flags
        public Byte VerbindungOK = 0;
        /// <summary>
        /// AusleseintervallCheck sets this to 1 only for a whole number from 2 to 100000 and back
        /// to 0 for any rejected input.
        /// </summary>
        public Byte AusleseintervallOK = 0;
        /// <summary>
        /// Request bytes for reset command 95. MaskResetMinMax fills these three bytes, and
        /// WerteZuruecksetzen sends them and then clears them.
        /// </summary>
        public Byte WerteZuruecksetzenByte2 = 0;
        public Byte WerteZuruecksetzenByte3 = 0;
        public Byte WerteZuruecksetzenByte4 = 0;
        /// <summary>
        /// Nullpunktabgleich clears this once the zero-point command has run.
        /// </summary>
        public Byte NullpunktabgleichVariable = 0;
        /// <summary>
        /// This is 1 only when the device answered the zero-point command with 1 in reply byte 1. A
        /// failed send or any other answer leaves it at 0.
        /// </summary>
        public Byte NullpunktabgleichErgebnis = 0;

        /// <summary>
        /// This is 1 while an export is running: ExcelExportStarten sets it after a successful
        /// start and ExcelExportBeenden clears it.
        /// </summary>
        public Byte ExportVariable = 0;

        /// <summary>
        /// Reply buffer read after each device request. The code here treats bytes 1 to 3 as
        /// payload, with byte 1 as the highest byte.
        /// </summary>
        public static Byte[] ReceiveArray = new Byte[8]; // globale Variable zum empfangen von nachrichten

        /// <summary>
        /// Each of these four buffers is a sliding window for one measurement. Only indices 1 to 49
        /// are written and plotted, with the newest value at 49, so slots 0 and 50 stay unused.
        /// </summary>
        public static Double[] VisualisierungMesswert1 = new Double[51]; // Array fuer Visualisierung
        public static Double[] VisualisierungMesswert2 = new Double[51]; // Array fuer Visualisierung
        public static Double[] VisualisierungMesswert3 = new Double[51]; // Array fuer Visualisierung
        public static Double[] VisualisierungMesswert4 = new Double[51]; // Array fuer Visualisierung
        /// <summary>
        /// Selects the measurement drawn in the lower chart. Values 1 to 4 pick a buffer, and 0
        /// hides the chart's button and labels.
        /// </summary>
        public Byte VisualisierungUnten = 0;
        /// <summary>
        /// Same selection for the upper chart.
        /// </summary>
        public Byte VisualisierungOben = 0;
        public Byte SprachePCSoftware = 0; // 0 = englisch, sonst deutsch
        public Byte FehlermeldeausgangModusBetrieb = 9; // löserdefinierter Zustand
        public Byte Schaltausgang1_ZuordnungBetrieb = 11; // löserdefinierter Zustand
        public Byte Schaltausgang2_ZuordnungBetrieb = 11; // löserdefinierter Zustand
        /// <summary>
        /// Filled from reply byte 1 of command 203. It keeps its previous value when the query
        /// fails.
        /// </summary>
        public Byte SensortypBetrieb = 0;
        /// <summary>
        /// Status codes that ReiterBetriebStatusAktualisieren turns into label text.
        /// </summary>
        public Byte StatusSchaltausgang1 = 0;
        public Byte StatusSchaltausgang2 = 0;
        public Byte StatusFehlerausgang = 0;
        /// <summary>
        /// A nonzero value means low-flow suppression is on. The suppression button is then
        /// disabled and the "of measuring range" suffix labels can appear.
        /// </summary>
        public Byte EinstellungSchleichmenge = 0;



        /// <summary>
        /// Builds one CSV header column of the form "quantity in unit;". argIstMinMax 0 gives the
        /// plain column, 16 adds the prefix "MIN " and 32 adds "MAX ". A totaliser gets only the
        /// plain column: with any nonzero argIstMinMax the method returns "", so the header has no
        /// minimum or maximum columns for it.
        /// </summary>
        public String ExcelExportZeile(Wert argMesswert, Byte argIstMinMax)
        {
            string argString = "";
            if (argMesswert.GetZuordnung() != TOTALISATOR || argIstMinMax == 0)
            {
                switch (argIstMinMax)
                {
                    case 16: argString += "MIN ";
                        break;
                    case 32: argString += "MAX ";
                        break;
                }
                argString += argMesswert.GetZuordnungString() + " in " + argMesswert.GetEinheit() + ";";
            }
            return argString;
        }

        /// <summary>
        /// Asks for a file, writes a header or confirms appending to an earlier export, and then
        /// switches the tab into export mode. The ShowDialog result is not checked. A cancelled
        /// dialog is caught only because FileName is still empty, and ExcelExportBeenden clears
        /// FileName for that purpose. Any exception along the way ends in ExcelExportErrorHandling.
        /// </summary>
        public void ExcelExportStarten()
        {
            saveFileDialog2.ShowDialog();                                                       //Man wird aufgefordert eine Datei auszuwählen in die geschrieben werden
            if (saveFileDialog2.FileName != "")                                                 //es wurde eine Datei ausgewählt
            {
                try
                {
                    string argHeadline;
                    StreamWriter myFile;
                    string sAttention;
                    string HeaderText = "";
                    // An existing file counts as an earlier export when its second line is "CSV
                    // Export", which is the second line of every header this method writes.
                    if (File.Exists(saveFileDialog2.FileName))                                   //Wenn es die Datei schon gibt wird der Header ausgelesen
                    {
                        StreamReader sr = File.OpenText(saveFileDialog2.FileName);              //Die String gibt an, ob der Header schon einmal geschrieben wur
                        try
                        {
                            // The first ReadLine skips the title line and the second returns the
                            // marker. An empty or one-line file yields null, which does not equal
                            // the marker, so a fresh header is written.
                            HeaderText = sr.ReadLine();
                            HeaderText = sr.ReadLine();
                        }
                        finally
                        {
                            sr.Close();                                                             //Datei wieder schließen
                        }
                    }


                    DialogResult overwrite = DialogResult.None;                                 // steuert ob vorhandene Daten überschieben werden sollen

                    // Append mode creates the file when it is missing. Otherwise new text goes
                    // after whatever the file already holds.
                    myFile = new StreamWriter(saveFileDialog2.FileName, true, Encoding.BigEndianUnicode);       //wir wählen das Encoding aus den UTF16

                    // Closing in finally releases the file even when a write fails.
                    try
                    {
                        // The header consists of a title line, the marker line, a blank line and
                        // one column line. The column line holds date and time, the four values,
                        // then MIN and MAX for measurements 1 to 4 in turn, then the three output
                        // states and the last error. With no totaliser assigned, that is 2 + 4 + 8
                        // + 4 = 18 columns.
                        if (HeaderText != "CSV Export")                                             // Überschriften schreiben, wird nur getan, falls es noch nicht gemacht wurde
                        {
                            myFile.WriteLine("FVone / PERFLU 5");
                            myFile.WriteLine("CSV Export");
                            myFile.WriteLine("");
                            argHeadline = "";
                            // German headings are used when SprachePCSoftware is nonzero and
                            // English otherwise, the same rule as for every message in this file.
                            if (SprachePCSoftware != 0) { argHeadline += "Datum;Zeit;"; }
                            else { argHeadline += "Date;Time;"; }
                            // 1. Alle Werte schreiben
                            argHeadline += (ExcelExportZeile(Messwert1, 0) + ExcelExportZeile(Messwert2, 0) + ExcelExportZeile(Messwert3, 0) + ExcelExportZeile(Messwert4, 0) +
                                            ExcelExportZeile(Messwert1, 16) + ExcelExportZeile(Messwert1, 32) +
                                            ExcelExportZeile(Messwert2, 16) + ExcelExportZeile(Messwert2, 32) +
                                            ExcelExportZeile(Messwert3, 16) + ExcelExportZeile(Messwert3, 32) +
                                            ExcelExportZeile(Messwert4, 16) + ExcelExportZeile(Messwert4, 32));

                            // Status
                            if (SprachePCSoftware != 0) { argHeadline += "Schaltausgang 1;Schaltausgang 2;Fehlermeldeausgang;letzer Fehler"; }
                            else { argHeadline += "Switching output 1;Switching output 2;Error output;Last error occured"; }
                            // 5. Zeile schreiben
                            myFile.WriteLine(argHeadline);
                        }
                        else                                                                        // hier schreibt der User in eine alte Datei rein
                        {
                            // When appending to an earlier export, no new header is written and
                            // the user either confirms with OK or stops with Cancel.
                            sAttention = "";
                            if (SprachePCSoftware != 0) { sAttention = "Achtung: CSV-Datei enthält bereits Daten. Dies kann zu Inkonsistenzen führen, falls die Zuordnung der Messwerte im Reiter Betrieb geändert wurde"; }
                            else { sAttention = "Attention: CSV file already contains data. This can lead to inconsistencies if the assignment of the measured values in the Operation tab has been changed"; }
                            overwrite = MessageBox.Show(sAttention, "CSV Export", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                        }
                    }
                    finally
                    {
                        myFile.Close();                                                         //Datei wieder schließen
                    }


                    // overwrite stays None when a fresh header was written, so only an explicit
                    // Cancel on the warning prevents the start. In that case the file was opened
                    // and closed without any change.
                    if (overwrite != DialogResult.Cancel)                                       // wenn der User cancel klickt, wird der Export nicht gestartet
                    {
                        btn_ExportStarten.Enabled = false;                                      // deaktiviert den StartButton
                        btn_ExportBeenden.Enabled = true;                                       // aktiviert den Beenden Button
                        btn_ExportBeenden.BackColor = System.Drawing.Color.YellowGreen;
                        ExportVariable = 1;
                        // Locking the four selectors keeps the measured values in the same order
                        // as the header columns for the whole export.
                        cbo_Messwert1.Enabled = false;
                        cbo_Messwert2.Enabled = false;
                        cbo_Messwert3.Enabled = false;
                        cbo_Messwert4.Enabled = false;

                    }
                }
                catch (Exception)
                {
                    // A failure while reading, opening or writing the file resets the export
                    // controls and shows a warning in the chosen language.
                    ExcelExportErrorHandling();
                }
            }
        }

        /// <summary>
        /// Returns the tab to the idle export state. Clearing FileName forces a new file choice on
        /// the next start, and it lets a cancelled dialog count as no selection.
        /// </summary>
        public void ExcelExportBeenden()
        {
            btn_ExportStarten.Enabled = true;                   // aktiviert den StartButton
            btn_ExportBeenden.Enabled = false;                  // deaktiviert den Beenden Button
            btn_ExportBeenden.BackColor = System.Drawing.Color.Transparent;
            saveFileDialog2.FileName = "";                      // löscht den Dateinamen, man muss die Datei neu auswählen
            ExportVariable = 0;
            cbo_Messwert1.Enabled = true;
            cbo_Messwert2.Enabled = true;
            cbo_Messwert3.Enabled = true;
            cbo_Messwert4.Enabled = true;
        }

        /// <summary>
        /// The export is stopped first, so the buttons and selectors are usable again before the
        /// warning is shown.
        /// </summary>
        public void ExcelExportErrorHandling()
        {
            ExcelExportBeenden();
            if (SprachePCSoftware != 0) { MessageBox.Show("Fehler beim Schreiben in die ausgewählte Datei - Export abgebrochen", "Export", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
            else { MessageBox.Show("Error while writing to the selected file - export canceled", "Export", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
        }

        /// <summary>
        /// Validates the readout interval typed into textBox16 and stores the outcome in
        /// AusleseintervallOK. On a parse failure the method shows the warning, clears the box and
        /// sets argErrorZahlcast, so the range test below does not show the same warning again.
        /// </summary>
        public void AusleseintervallCheck()
        {
            UInt32 argZahlCast = 0;
            UInt16 argErrorZahlcast = 0;
            // 1. Eingabe wird geprüft
            {
                try
                {
                    // Convert.ToUInt32 throws FormatException for empty or non-numeric text and
                    // OverflowException for negative text or values above UInt32.MaxValue. Both
                    // cases are handled the same way.
                    argZahlCast = Convert.ToUInt32(textBox16.Text);
                }
                catch (FormatException)
                {
                    if (SprachePCSoftware != 0) { MessageBox.Show("Als Ausleseintervall muss ein ganzzahliger Wert zwischen 2 und 100000 Sekunden eingegeben werden", "Eingabeüberprüfung", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
                    if (SprachePCSoftware == 0) { MessageBox.Show("A value between 2 and 100000 seconds must be set as readout interval", "Input test", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
                    textBox16.Text = "";
                    argErrorZahlcast = 1;
                    AusleseintervallOK = 0;
                }
                catch (OverflowException)
                {
                    if (SprachePCSoftware != 0) { MessageBox.Show("Als Ausleseintervall muss ein ganzzahliger Wert zwischen 2 und 100000 Sekunden eingegeben werden", "Eingabeüberprüfung", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
                    if (SprachePCSoftware == 0) { MessageBox.Show("A value between 2 and 100000 seconds must be set as readout interval", "Input test", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
                    textBox16.Text = "";
                    argErrorZahlcast = 1;
                    AusleseintervallOK = 0;
                }
            }

            // 2. Prüfung, ob reinpasst
            if ((argZahlCast - 2) <= 99998) // falls kein Fehler, darf kein Dialogfeld erscheinen
            {
                // Reached only for 2 to 100000, because the unsigned subtraction tests both bounds
                // in one compare. 2 gives 0 and 100000 gives 99998, both accepted, while 100001
                // gives 99999 and is rejected. 0 and 1 wrap around to above four billion. After a
                // parse error argZahlCast is still 0, so this branch is skipped.
                AusleseintervallOK = 1;
            }
            else if (argErrorZahlcast != 1) // zeige dieses Dialogfeld nur an, falls denn nicht vorher schon ein anderes erschien
            {
                // Only a number that parsed but lies outside 2 to 100000 gets this warning.
                if (SprachePCSoftware != 0) { MessageBox.Show("Als Ausleseintervall muss ein ganzzahliger Wert zwischen 2 und 100000 Sekunden eingegeben werden", "Eingabeüberprüfung", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
                if (SprachePCSoftware == 0) { MessageBox.Show("A value between 2 and 100000 seconds must be set as readout interval", "Input test", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
                textBox16.Text = "";
                AusleseintervallOK = 0;
            }
        }


        /// <summary>
        /// Enables or disables every device control on the Operation tab from VerbindungOK and
        /// shows a notice while no device is connected. The low-flow button also depends on
        /// EinstellungSchleichmenge.
        /// </summary>
        public void ReiterBetriebSteuerung()
        {
            if (VerbindungOK != 0)
            {
                // Empty German and English texts clear the not-connected notice.
                InitLabel(lbl_KeineVerbindung, "", "");
            }
            else
            {
                // Without a connection the stop button loses its running-export highlight.
                btn_ExportBeenden.BackColor = System.Drawing.Color.Transparent;
                InitLabel(lbl_KeineVerbindung, "Gerät nicht verbunden", "Device not connected");
            }

            // Freischalten der Min/Max-Reset-Buttons
            btn_Reset_MIN_1.Enabled = UCharToBool(VerbindungOK);
            btn_Reset_MIN_2.Enabled = UCharToBool(VerbindungOK);
            btn_Reset_MIN_3.Enabled = UCharToBool(VerbindungOK);
            btn_Reset_MIN_4.Enabled = UCharToBool(VerbindungOK);

            btn_Reset_MAX_1.Enabled = UCharToBool(VerbindungOK);
            btn_Reset_MAX_2.Enabled = UCharToBool(VerbindungOK);
            btn_Reset_MAX_3.Enabled = UCharToBool(VerbindungOK);
            btn_Reset_MAX_4.Enabled = UCharToBool(VerbindungOK);

            // Schleichmengenunterdrückung Schleichmengenbutton / combobox
            cbo_Schleichmengenunterdrueckung.Enabled = UCharToBool(VerbindungOK);

            // Excel Export
            btn_ExportStarten.Enabled = UCharToBool(VerbindungOK);
            btn_ExportBeenden.Enabled = UCharToBool(VerbindungOK);

            // Totalisator Reset
            btn_Totalisator_Reset_1.Enabled = UCharToBool(VerbindungOK);
            btn_Totalisator_Reset_2.Enabled = UCharToBool(VerbindungOK);
            btn_Totalisator_Reset_3.Enabled = UCharToBool(VerbindungOK);
            btn_Totalisator_Reset_4.Enabled = UCharToBool(VerbindungOK);

            // Reset von Werten
            button24.Enabled = UCharToBool(VerbindungOK);
            button28.Enabled = UCharToBool(VerbindungOK);

            // Schleichmenge
            // The low-flow button needs a connection and suppression switched off.
            button23.Enabled = VerbindungOK != 0 && EinstellungSchleichmenge == 0;


        }

        /// <summary>
        /// Sends reset command 95 with the bytes prepared by MaskResetMinMax. The bytes are cleared
        /// whether or not the send succeeded, so each reset needs a fresh MaskResetMinMax call
        /// first.
        /// </summary>
        public void WerteZuruecksetzen()
        {
            Senden(95, WerteZuruecksetzenByte2, WerteZuruecksetzenByte3, WerteZuruecksetzenByte4);
            // Flags setzen
            WerteZuruecksetzenByte2 = 0;
            WerteZuruecksetzenByte3 = 0;
            WerteZuruecksetzenByte4 = 0;
        }

        /// <summary>
        /// Chooses what WerteZuruecksetzen resets: bytes 2 and 3 carry a mask of the quantities (bit
        /// n = quantity n, high byte first, 0xFF = every quantity), byte 4 the kind: 1 minimum, 2
        /// maximum, 255 totaliser, 0 minimum and maximum.
        /// </summary>
        public void MaskResetMinMax(Byte argZuordnung, Byte argArt)
        {
            // Only the low nibble of argZuordnung picks the bit, so a minimum or maximum offset in
            // the high nibble is ignored. For example, 3 gives mask 0x0008 with bytes 0x00 and
            // 0x08, 9 gives 0x0200 with bytes 0x02 and 0x00, and 0xFF gives 0xFFFF with both bytes
            // 0xFF.
            UInt16 maske = (UInt16)(argZuordnung == 0xFF ? 0xFFFF : 1 << (argZuordnung & 0x0F));
            WerteZuruecksetzenByte2 = (Byte)(maske >> 8);
            WerteZuruecksetzenByte3 = (Byte)maske;
            WerteZuruecksetzenByte4 = argArt;
        }

        /// <summary>
        /// Sends zero-point command 90 and records in NullpunktabgleichErgebnis whether the device
        /// confirmed it.
        /// </summary>
        public void Nullpunktabgleich()
        {
            // The result is reset first, so a failed send leaves 0 instead of an earlier success.
            NullpunktabgleichErgebnis = 0;
            if (Senden(90, 0x00, 0x00, 0x00) != 0)
            {
                if (ReceiveArray[1] == 1) { NullpunktabgleichErgebnis = 1; }
            }
            // The request flag is cleared whatever the outcome, so each request is handled once.
            NullpunktabgleichVariable = 0;
        }

        public void Schleichmengenunterdr()
        {
            // Command 89 carries the suppression choice in byte 2, as an index taken from the
            // combo box text.
            Senden(89, GetSchleichmengenunterdrueckungIndex(cbo_Schleichmengenunterdrueckung.Text), 0x00, 0x00);
        }



        /// <summary>
        /// Reads one value from the device and scales it. The high nibble of argZuordnung selects
        /// the live value (0x00), the minimum (0x10) or the maximum (0x20). For live values the
        /// whole byte picks the command, while for minimum and maximum the low nibble is sent as
        /// the measurement number. The reply is a 24-bit unsigned number, divided by the
        /// measurement's digit factor.
        /// </summary>
        public Double AbfrageMesswertIntern(Byte argZuordnung)
        {
            Byte argCommand = 0;
            Int32 argReceiveWert;
            Byte argMesswertNr = 0;

            switch (argZuordnung & 0xF0)
            {
                // Live-value commands exist for assignments 1, 3, 5, 7, 8, 9 and 10. Any other
                // assignment, or a high nibble other than 0x00, 0x10 or 0x20, leaves command 0 to
                // be sent.
                case 0x00: switch (argZuordnung - 1)
                    {
                        case 0: argCommand = 248;
                            break;
                        case 2: argCommand = 249;
                            break;
                        case 4: argCommand = 250;
                            break;
                        case 6: argCommand = 251;
                            break;
                        case 7: argCommand = 252;
                            break;
                        case 8: argCommand = 193;
                            break;
                        case 9: argCommand = 242;
                            break;
                    }
                    argMesswertNr = 0;
                    break;
                case 0x10: argCommand = 234;
                    // For example, 0x13 sends command 234 with measurement number 3.
                    argMesswertNr = Convert.ToByte(argZuordnung & 0x0F);
                    break;
                case 0x20: argCommand = 235;
                    argMesswertNr = Convert.ToByte(argZuordnung & 0x0F);
                    break;
            }
            // Überprüfung ob Messwert noch intakt ist und Begrenzung des
            if (Abfragen2ByteAddress(argCommand, argMesswertNr) != 0)
            {

                // The three reply bytes form a big-endian value: 0x01, 0x02 and 0x03 give
                // (1*256+2)*256+3 = 66051.
                argReceiveWert = (ReceiveArray[1] * 256 + ReceiveArray[2]) * 256 + ReceiveArray[3];
                Byte argMesswertNrCheck = Convert.ToByte(argZuordnung & 0x0F);

                // Wert von Spannungsausgang ist im 2er-Komplement zu rechnen falls er negativ wird
                if ( argMesswertNrCheck== TEMPERATUR && argReceiveWert > 16100000) {
                    // For temperature, readings above 16100000 are taken as negative 24-bit two's
                    // complement. For example, 16777215 becomes -1 and 16776216 becomes -1000.
                    argReceiveWert = argReceiveWert - (16777216);
                }
                // Scaling uses only the low nibble, so the live, minimum and maximum readings of
                // one measurement share the same digit factor.
                return Convert.ToDouble(argReceiveWert) / GetDigitFactor(GetDigits(argMesswertNrCheck));
            }
            else
            {
                // A failed query returns 0.0, which callers cannot tell apart from a real zero
                // reading.
                return 0.0;
            }
        }
        public Double AbfrageMesswert(Byte argZuordnung)
        {
            // Clearing the high nibble always requests the live value.
            return AbfrageMesswertIntern((Byte)(argZuordnung & 0x0F));
        }



        public Double AbfrageMesswertMin(Byte argZuordnung)
        {
            // For example, 0x23 becomes 0x13, the minimum of measurement 3.
            return AbfrageMesswertIntern((Byte)((argZuordnung & 0x0F) + 0x10));
        }

        public Double AbfrageMesswertMax(Byte argZuordnung)
        {
            // Adding 0x20 to the low nibble requests the stored maximum.
            return AbfrageMesswertIntern((Byte)((argZuordnung & 0x0F) + 0x20));
        }

        // kann zur Befüllung verwendet werden (Oberes Banner und alle Min-Max-Felder gleichzeitig)

        public String GetEinheitStringArray(Byte Zuordnung, Byte[] argEinheiten)
        {
            try
            {
                // Zuordnung minus 1 selects the formatter. Assignments 1, 3 and 5 use
                // GetDurchflussString, 2, 4 and 6 use GetMengeString, 7 and 8 use
                // GetGeschwindigkeitString and 9 uses GetTemperaturString. Assignment 0 gives -1
                // and, like 10 and above, returns an empty string. The unit code is read at index
                // Zuordnung itself.
                switch (Zuordnung - 1)
                {
                    case 0: return GetDurchflussString(argEinheiten[Zuordnung]);
                    case 1: return GetMengeString(argEinheiten[Zuordnung]);
                    case 2: return GetDurchflussString(argEinheiten[Zuordnung]);
                    case 3: return GetMengeString(argEinheiten[Zuordnung]);
                    case 4: return GetDurchflussString(argEinheiten[Zuordnung]);
                    case 5: return GetMengeString(argEinheiten[Zuordnung]);
                    case 6: return GetGeschwindigkeitString(argEinheiten[Zuordnung]);
                    case 7: return GetGeschwindigkeitString(argEinheiten[Zuordnung]);
                    case 8: return GetTemperaturString(argEinheiten[Zuordnung]);
                    default: return "";
                }

            }
            catch (IndexOutOfRangeException)
            {
                // An array too short for Zuordnung also yields an empty string instead of an
                // exception.
                return "";
            }
        }


        /// <summary>
        /// Unit code that the configuration chose for this quantity; 0 for a quantity without one.
        /// </summary>
        public Byte GetEinheit(Byte argZuordnung)
        {
            try
            {
                // The index is the assignment number itself, the same as in GetEinheitStringArray.
                return Konfig.Einheiten[argZuordnung];
            }
            catch (IndexOutOfRangeException)
            {
                return 0;
            }
        }

        /// <summary>
        /// This getter and the four below each format the unit of the quantity that the
        /// configuration assigns to one output, through GetEinheitStringArray and Konfig.Einheiten.
        /// </summary>
        public String GetEinheitAnaOutStroemung()
        {
            return GetEinheitStringArray(Konfig.ZuordnungAnalogausgang1, Konfig.Einheiten);
        }

        public String GetEinheitAnaOutTemperatur()
        {
            return GetEinheitStringArray(Konfig.ZuordnungAnalogausgang2, Konfig.Einheiten);
        }

        public String GetEinheitSchaltausgang1()
        {
            return GetEinheitStringArray(Konfig.ZuordnungSchaltausgang1, Konfig.Einheiten);
        }

        public String GetEinheitSchaltausgang2()
        {
            return GetEinheitStringArray(Konfig.ZuordnungSchaltausgang2, Konfig.Einheiten);
        }

        public String GetEinheitPulsausgang()
        {
            return GetEinheitStringArray(Konfig.ZuordnungPulsausgang, Konfig.Einheiten);
        }

        /// <summary>
        /// While disconnected the label shows "---", so it does not keep a reading from an earlier
        /// connection. Otherwise the German and English texts are passed to InitLabel.
        /// </summary>
        public void InitLabelBetriebDeEn(Label argLabel, String argTextDE, String argTextEN)
        {
            if (VerbindungOK != 0) { InitLabel(argLabel, argTextDE, argTextEN); }
            else
            {
                InitLabel(argLabel, "---", "---");
            }
        }

        /// <summary>
        /// Same connection rule for a text that needs no translation.
        /// </summary>
        public void InitLabelBetrieb(Label argLabel, String argText)
        {
            if (VerbindungOK != 0) { argLabel.Text = argText; }
            else { argLabel.Text = "---"; }
        }

        public void AbfragenSensortypBetrieb()
        {
            // Command 203. When the query fails, SensortypBetrieb keeps its last value.
            if (Abfragen(203) != 0)
            {
                SensortypBetrieb = ReceiveArray[1];
            }
        }

        /// <summary>
        /// Refreshes the Operation tab's labels for output assignments, output states, last error
        /// and low-flow suppression from the fields filled elsewhere.
        /// </summary>
        public void ReiterBetriebStatusAktualisieren()
        {
            InitLabelBetrieb(label88, GetZuordnungString(Schaltausgang1_ZuordnungBetrieb));
            InitLabelBetrieb(label91, GetZuordnungString(Schaltausgang2_ZuordnungBetrieb));
            InitLabelBetrieb(label99, GetFehlermeldeausgangString(FehlermeldeausgangModusBetrieb));

            // letzter Fehler
            LetzterFehlerTexte();

            // Status der Ausgänge
            InitLabelBetrieb(label89, GetSchaltausgangStatusString(StatusSchaltausgang1));
            InitLabelBetrieb(label90, GetSchaltausgangStatusString(StatusSchaltausgang2));
            InitLabelBetrieb(label98, GetFehlermeldeausgangStatusString(StatusFehlerausgang));


            // Schleichmenge
            label96.Text = GetSchleichmengenunterdrueckungString(EinstellungSchleichmenge);
            // The suffix labels appear only when suppression is on and its combo box is enabled,
            // and ReiterBetriebSteuerung ties that combo box to the connection.
            if (EinstellungSchleichmenge != 0 && cbo_Schleichmengenunterdrueckung.Enabled)
            {
                InitLabel(label95, "vom Messbereichsendwert", "of measuring range final value");
                InitLabel(label104, "vom Messbereichsendwert", "of measuring range final value");
            }
            else
            {
                label95.Text = "";
                label104.Text = "";
            }
        }


        /// <summary>
        /// Zeroes slots 1 to 49 of all four buffers and leaves slots 0 and 50 as they are.
        /// </summary>
        public void VisualisierungAlleZuruecksetzen()
        {
            Int32 i = 1;
            do
            {
                VisualisierungMesswert1[i] = 0;
                VisualisierungMesswert2[i] = 0;
                VisualisierungMesswert3[i] = 0;
                VisualisierungMesswert4[i] = 0;
                i += 1;
            } while (i < 50);
        }


        /// <summary>
        /// Shifts each buffer one slot toward index 1, stores the current value at 49 and rebuilds
        /// both charts from their selected buffers. Each call adds one sample, so the charts show
        /// the last 49 samples with the oldest at x = 1.
        /// </summary>
        public void Visualisierung()
        {
            Int32 i = 1;

            do
            {
                // i runs from 1 to 48 and copies slot i+1 into slot i. This drops the sample in
                // slot 1 and frees slot 49 for the new value.
                VisualisierungMesswert1[i] = VisualisierungMesswert1[i + 1];
                VisualisierungMesswert2[i] = VisualisierungMesswert2[i + 1];
                VisualisierungMesswert3[i] = VisualisierungMesswert3[i + 1];
                VisualisierungMesswert4[i] = VisualisierungMesswert4[i + 1];
                i = i + 1;
            } while (i < 49);

            VisualisierungMesswert1[49] = Messwert1.GetValue();
            VisualisierungMesswert2[49] = Messwert2.GetValue();
            VisualisierungMesswert3[49] = Messwert3.GetValue();
            VisualisierungMesswert4[49] = Messwert4.GetValue();

            // Oberer Graph
            System.Windows.Forms.DataVisualization.Charting.Series series1 = chart1.Series[0];
            // The upper chart draws Series[0] in ChartArea1, and its points are rebuilt from
            // scratch on every call.
            series1.ChartArea = "ChartArea1";
            series1.Points.Clear();
            // The button and labels are shown by default and hidden only for selection 0. A
            // selection above 4 leaves them visible with an empty series.
            button25.Enabled = true;
            label113.Visible = true;
            label132.Visible = true;
            switch (VisualisierungOben)
            {
                case 0: button25.Enabled = false;
                    label113.Visible = false;
                    label132.Visible = false;
                    break;
                case 1:
                    i = 1;
                    do
                    {
                        // x runs from 1 to 49 in step with the buffer index.
                        series1.Points.AddXY(i, VisualisierungMesswert1[i]);
                        label113.Text = Messwert1.GetEinheit();
                        i = i + 1;
                    } while (i < 50);
                    break;
                case 2:
                    i = 1;
                    do
                    {
                        series1.Points.AddXY(i, VisualisierungMesswert2[i]);
                        label113.Text = Messwert2.GetEinheit();
                        i = i + 1;
                    } while (i < 50);
                    break;
                case 3:
                    i = 1;
                    do
                    {
                        series1.Points.AddXY(i, VisualisierungMesswert3[i]);
                        label113.Text = Messwert3.GetEinheit();
                        i = i + 1;
                    } while (i < 50);
                    break;
                case 4:
                    i = 1;
                    do
                    {
                        series1.Points.AddXY(i, VisualisierungMesswert4[i]);
                        label113.Text = Messwert4.GetEinheit();
                        i = i + 1;
                    } while (i < 50);
                    break;
            }


            // The lower chart uses Series[1] in ChartArea2 and VisualisierungUnten, with the same
            // steps as the upper chart.
            System.Windows.Forms.DataVisualization.Charting.Series series2 = chart1.Series[1];
            series2.ChartArea = "ChartArea2";
            series2.Points.Clear();
            button26.Enabled = true;
            label114.Visible = true;
            label133.Visible = true;
            switch (VisualisierungUnten)
            {
                case 0: button26.Enabled = false;
                    label114.Visible = false;
                    label133.Visible = false;
                    break;
                case 1:
                    i = 1;
                    do
                    {
                        series2.Points.AddXY(i, VisualisierungMesswert1[i]);
                        label114.Text = Messwert1.GetEinheit();
                        i = i + 1;
                    } while (i < 50);
                    break;
                case 2:
                    i = 1;
                    do
                    {
                        series2.Points.AddXY(i, VisualisierungMesswert2[i]);
                        label114.Text = Messwert2.GetEinheit();
                        i = i + 1;
                    } while (i < 50);
                    break;
                case 3:
                    i = 1;
                    do
                    {
                        series2.Points.AddXY(i, VisualisierungMesswert3[i]);
                        label114.Text = Messwert3.GetEinheit();
                        i = i + 1;
                    } while (i < 50);
                    break;
                case 4:
                    i = 1;
                    do
                    {
                        series2.Points.AddXY(i, VisualisierungMesswert4[i]);
                        label114.Text = Messwert4.GetEinheit();
                        i = i + 1;
                    } while (i < 50);
                    break;
            }
        }


        /// <summary>
        /// Clears only the buffer shown in the upper chart, and selection 0 clears nothing. The
        /// buffers are shared, so a lower chart showing the same measurement is emptied too.
        /// </summary>
        public void VisualisierungObenZuruecksetzen()
        {
            switch (VisualisierungOben)
            {
                case 1: Int32 i = 1;
                    do
                    {
                        VisualisierungMesswert1[i] = 0;
                        i += 1;
                    } while (i < 50);
                    break;
                case 2: Int32 j = 1;
                    do
                    {
                        VisualisierungMesswert2[j] = 0;
                        j += 1;
                    } while (j < 50);
                    break;
                case 3: Int32 k = 1;
                    do
                    {
                        VisualisierungMesswert3[k] = 0;
                        k += 1;
                    } while (k < 50);
                    break;
                case 4: Int32 l = 1;
                    do
                    {
                        VisualisierungMesswert4[l] = 0;
                        l += 1;
                    } while (l < 50);
                    break;
            }
        }

        /// <summary>
        /// Same as VisualisierungObenZuruecksetzen, but for the buffer selected by
        /// VisualisierungUnten.
        /// </summary>
        public void VisualisierungUntenZuruecksetzen()
        {
            switch (VisualisierungUnten)
            {
                case 1: Int32 i = 1;
                    do
                    {
                        VisualisierungMesswert1[i] = 0;
                        i += 1;
                    } while (i < 50);
                    break;
                case 2: Int32 j = 1;
                    do
                    {
                        VisualisierungMesswert2[j] = 0;
                        j += 1;
                    } while (j < 50);
                    break;
                case 3: Int32 k = 1;
                    do
                    {
                        VisualisierungMesswert3[k] = 0;
                        k += 1;
                    } while (k < 50);
                    break;
                case 4: Int32 l = 1;
                    do
                    {
                        VisualisierungMesswert4[l] = 0;
                        l += 1;
                    } while (l < 50);
                    break;
            }
        }

        /// <summary>
        /// Converts from source unit 1, 2 or 3 as labelled in the branch comments and rounds the
        /// result to one decimal.
        /// </summary>
        public Double UmrechnungTemperatur(Byte UmrechnenVon, Byte UmrechnenNach, Double Wert)
        {
            // The result stays 0 for a source outside 1 to 3, and for Celsius with a target other
            // than 2 or 3.
            Double argReturn = 0;
            if (UmrechnenVon == 1) //Celsius
            {
                if (UmrechnenNach == 2) //Kelvin
                {
                    // For example, 20 °C gives 293.15, which rounds to 293.2.
                    argReturn = Wert + 273.15;
                }
                else if (UmrechnenNach == 3) //Fahrenheit
                {
                    // For example, 20 °C gives 20*1.8+32 = 68.0.
                    argReturn = Wert * 1.8 + 32;
                }
            }
            else if (UmrechnenVon == 2) //Kelvin
            {
                argReturn = Wert + 273.15;
            }
            else if (UmrechnenVon == 3) //Fahrenheit
            {
                argReturn = (Wert + 459.67) * 5.0 / 9.0;
            }
            // auf eine Nachkommastelle runden; Math.Floor rounds negative values half up as well
            return Math.Floor(argReturn * 10 + 0.5) / 10.0;
        }

        /// <summary>
        /// Turns a flow velocity into a volume flow through a round pipe and then into the unit
        /// dest. The velocity in m/s is derived from source, and the inner diameter in millimetres
        /// comes from txt_Rohrinnendurchmesser or from the sensor adapter table. The flow in m3/h
        /// is v*3600*π*d²/4, and it is then scaled to dest.
        /// </summary>
        public double VolumenstromBerechnen(Double Wert, Byte source, Byte dest)
        {
            Double argDurch = 0;
            Double argID = 0;

            // A source unit outside the three handled here leaves the velocity at 0, so the result
            // is 0.
            if (source == EINHEIT_Nm_s) // m/s
            {
                argDurch = Wert;
            }
            else if (source == EINHEIT_Nfps) // ft/s
            {
                argDurch = Wert * 0.3048;
            }
            else if (source == EINHEIT_proz)
            {
                // For EINHEIT_proz the value is used as it is, except that it is multiplied by
                // 0.86 for hydrogen.
                if (GetMediumIndex(cbo_Medium.Text) == WASSERSTOFF)
                {
                    argDurch = Wert * 0.86;
                }
                else
                {
                    argDurch = Wert;
                }
            }

            if (txt_Rohrinnendurchmesser.Enabled)
            {
                try
                {
                    argID = Convert.ToDouble(txt_Rohrinnendurchmesser.Text);
                }
                catch (Exception)
                {
                    argID = 0;
                }
            }
            if (cbo_Sensoradapter.Enabled)
            {
                // When the adapter box is enabled, it overrides the text box. Indices 1 to 6 give
                // 16, 20, 25, 32, 40 and 50 mm. Any other index keeps the earlier diameter, or 0
                // if the text box is disabled.
                if (GetTPBVIndex(cbo_Sensoradapter.Text) == 1) { argID = 16; }
                if (GetTPBVIndex(cbo_Sensoradapter.Text) == 2) { argID = 20; }
                if (GetTPBVIndex(cbo_Sensoradapter.Text) == 3) { argID = 25; }
                if (GetTPBVIndex(cbo_Sensoradapter.Text) == 4) { argID = 32; }
                if (GetTPBVIndex(cbo_Sensoradapter.Text) == 5) { argID = 40; }
                if (GetTPBVIndex(cbo_Sensoradapter.Text) == 6) { argID = 50; }
            }

            // Converts millimetres to metres. For example, 10 m/s in a 20 mm pipe gives d = 0.02 m
            // and 10*3600*3.1416*0.0004*0.25 ≈ 11.31 m3/h.
            Double argID2 = argID / 1000.0;

            // Umrechnung in m3/h
            argDurch = argDurch * 3600.0 * 3.1416 * argID2 * argID2 * 0.25;

            // von m3/h auf Einheit von dest
            if (dest == EINHEIT_Nl_min) //Nl/min
            {
                // For example, 11.31 m3/h gives about 188.5 Nl/min.
                argDurch = argDurch * 16.667;
            }
            else if (dest == EINHEIT_Nl_s) //Nl/s
            {
                // For example, 11.31 m3/h gives about 3.14 Nl/s.
                argDurch = argDurch * 0.27778;
            }
            else if (dest == EINHEIT_kg_h || dest == EINHEIT_lb_h) //kg/h + lb/h
            {
                // Mass units multiply the volume flow by a factor for each medium and
                // standard-conditions index 1 to 3. A medium or index outside this table leaves
                // the value unscaled.
                if (GetMediumIndex(cbo_Medium.Text) == LUFT) //Luft
                {
                    if (GetNormbedingungenIndex(cbo_Normbedingungen.Text) == 1) { argDurch = argDurch * 1.293; }
                    if (GetNormbedingungenIndex(cbo_Normbedingungen.Text) == 2) { argDurch = argDurch * 1.225; }
                    if (GetNormbedingungenIndex(cbo_Normbedingungen.Text) == 3) { argDurch = argDurch * 1.204; }
                }
                if (GetMediumIndex(cbo_Medium.Text) == STICKSTOFF) //Stickstoff
                {
                    if (GetNormbedingungenIndex(cbo_Normbedingungen.Text) == 1) { argDurch = argDurch * 1.25; }
                    if (GetNormbedingungenIndex(cbo_Normbedingungen.Text) == 2) { argDurch = argDurch * 1.187; }
                    if (GetNormbedingungenIndex(cbo_Normbedingungen.Text) == 3) { argDurch = argDurch * 1.166; }
                }
                if (GetMediumIndex(cbo_Medium.Text) == SAUERSTOFF) //Sauerstoff
                {
                    if (GetNormbedingungenIndex(cbo_Normbedingungen.Text) == 1) { argDurch = argDurch * 1.429; }
                    if (GetNormbedingungenIndex(cbo_Normbedingungen.Text) == 2) { argDurch = argDurch * 1.355; }
                    if (GetNormbedingungenIndex(cbo_Normbedingungen.Text) == 3) { argDurch = argDurch * 1.331; }
                }
                if (GetMediumIndex(cbo_Medium.Text) == ARGON) //Argon
                {
                    if (GetNormbedingungenIndex(cbo_Normbedingungen.Text) == 1) { argDurch = argDurch * 1.784; }
                    if (GetNormbedingungenIndex(cbo_Normbedingungen.Text) == 2) { argDurch = argDurch * 1.691; }
                    if (GetNormbedingungenIndex(cbo_Normbedingungen.Text) == 3) { argDurch = argDurch * 1.662; }
                }
                if (GetMediumIndex(cbo_Medium.Text) == KOHLENDIOXID) //Kohlendioxid
                {
                    if (GetNormbedingungenIndex(cbo_Normbedingungen.Text) == 1) { argDurch = argDurch * 1.977; }
                    if (GetNormbedingungenIndex(cbo_Normbedingungen.Text) == 2) { argDurch = argDurch * 1.874; }
                    if (GetNormbedingungenIndex(cbo_Normbedingungen.Text) == 3) { argDurch = argDurch * 1.842; }
                }
                if (GetMediumIndex(cbo_Medium.Text) == METHAN) //Methan
                {
                    if (GetNormbedingungenIndex(cbo_Normbedingungen.Text) == 1) { argDurch = argDurch * 0.717; }
                    if (GetNormbedingungenIndex(cbo_Normbedingungen.Text) == 2) { argDurch = argDurch * 0.680; }
                    if (GetNormbedingungenIndex(cbo_Normbedingungen.Text) == 3) { argDurch = argDurch * 0.668; }
                }
                if (GetMediumIndex(cbo_Medium.Text) == WASSERSTOFF) //Wasserstoff
                {
                    if (GetNormbedingungenIndex(cbo_Normbedingungen.Text) == 1) { argDurch = argDurch * 0.08988; }
                    if (GetNormbedingungenIndex(cbo_Normbedingungen.Text) == 2) { argDurch = argDurch * 0.08520; }
                    if (GetNormbedingungenIndex(cbo_Normbedingungen.Text) == 3) { argDurch = argDurch * 0.0837580; }
                }
                if (dest == EINHEIT_lb_h) //Gewicht und nicht Masse
                {
                    // lb/h is the kg/h value multiplied by 2.20462.
                    argDurch = argDurch * 2.20462;
                }
            }
            else if (dest == EINHEIT_Nft3_h) //Nft³/h
            {
                // Converts cubic metres to cubic feet: 11.31 m3/h gives about 399.4 Nft3/h.
                argDurch = argDurch * (35.31467011169671);
            }
            // Any other dest returns the m3/h value unchanged.
            return argDurch;
        }

    }
}
