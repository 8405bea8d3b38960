/*
 * Saves and loads the configuration file, checks the PIN typed into the PIN dialog, and handles
 * further controls: display and fault-output selections, zero point adjustment, min/max reset,
 * readout interval, visualisation resets and port choice. The file is a sequence of line pairs, a
 * label line followed by a value line, written as big-endian UTF-16. Loading reads pairs until the
 * end of the file and hands each pair to KonfigWertImportieren once a "Firmwareversion" label has
 * been seen, and to KonfigWertImportierenAbwärts before that. After loading, the loaded variant
 * and type constant are compared with the connected device; on a match the connected firmware
 * version is adopted, which lets btn_PC_Sensor_Click write it. Zero point adjustment uses the same
 * stop-timer and restore-export steps as the configuration page.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ProjektXPCSoftware
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Empty: nothing extra happens when the form loads.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Restarts the reading loop by hand.
        /// </summary>
        private void button1_Click_2(object sender, EventArgs e)
        {
            AuslesenStarten();
        }

        /// <summary>
        /// Speicherfunktion der Konfiguration
        /// </summary>
        private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Passing false overwrites an existing file; the big-endian UTF-16 byte order mark
            // written at the start lets File.OpenText detect this encoding when the file is
            // loaded.
            System.IO.StreamWriter ausgabedatei = new System.IO.StreamWriter(saveFileDialog1.FileName, false, System.Text.Encoding.BigEndianUnicode);

            try
            {
                // "Firmwareversion" must be the first label, because the loader switches to the
                // newer import only once it meets this label; each value must stay on one line,
                // since the loader reads exactly two lines per entry.
                ausgabedatei.WriteLine("Firmwareversion");
                ausgabedatei.WriteLine(Convert.ToString(FirmwareversionGeladen));

                ausgabedatei.WriteLine("Gerätevariante");
                ausgabedatei.WriteLine(Convert.ToString(GeraetevarianteGeladen));

                ausgabedatei.WriteLine("TypKonstante");
                ausgabedatei.WriteLine(Convert.ToString(TypKonstanteGeladen));

                ausgabedatei.WriteLine("Sensortyp");
                ausgabedatei.WriteLine(Convert.ToString(Konfig.Sensortyp));

                ausgabedatei.WriteLine("TP/BV Sensoradapter");
                ausgabedatei.WriteLine(Convert.ToString(Konfig.Sensoradapter));

                ausgabedatei.WriteLine("Rohrinnendurchmesser in mm");
                // Text-box values are written as entered on the page, while selection values are
                // written as their Konfig indices.
                ausgabedatei.WriteLine(txt_Rohrinnendurchmesser.Text);

                ausgabedatei.WriteLine("C-Wert");
                ausgabedatei.WriteLine(txt_CWert.Text);

                ausgabedatei.WriteLine("T-Wert");
                ausgabedatei.WriteLine(txt_TWert.Text);

                ausgabedatei.WriteLine("Leitungsdruck in bar abs.");
                ausgabedatei.WriteLine(txt_Leitungsdruck.Text);

                ausgabedatei.WriteLine("Medium");
                ausgabedatei.WriteLine(Convert.ToString(Konfig.Medium));

                ausgabedatei.WriteLine("Normbedingungen");
                ausgabedatei.WriteLine(Convert.ToString(Konfig.Normbedingungen));

                ausgabedatei.WriteLine("Zuordnung Totalisator");
                ausgabedatei.WriteLine(Convert.ToString(Konfig.ZuordnungTotalisator));

                ausgabedatei.WriteLine("Zuordnung Pulsausgang");
                ausgabedatei.WriteLine(Convert.ToString(Konfig.ZuordnungPulsausgang));

                ausgabedatei.WriteLine("Mittelwertbildung in s");
                ausgabedatei.WriteLine(txt_Mittelwertbildung.Text);

                ausgabedatei.WriteLine("Korrekturfaktor");
                ausgabedatei.WriteLine(txt_Korrekturfaktor.Text);

                ausgabedatei.WriteLine("Einheit Normvolumenstrom");
                // The unit entries use the same Konfig.Einheiten slots as the unit selection
                // handlers.
                ausgabedatei.WriteLine(Convert.ToString(Konfig.Einheiten[1]));

                ausgabedatei.WriteLine("Einheit Normvolumen");
                ausgabedatei.WriteLine(Convert.ToString(Konfig.Einheiten[2]));

                ausgabedatei.WriteLine("Einheit Massenstrom");
                ausgabedatei.WriteLine(Convert.ToString(Konfig.Einheiten[3]));

                ausgabedatei.WriteLine("Einheit Masse");
                ausgabedatei.WriteLine(Convert.ToString(Konfig.Einheiten[4]));

                ausgabedatei.WriteLine("Einheit Betriebsvolumenstrom");
                ausgabedatei.WriteLine(Convert.ToString(Konfig.Einheiten[5]));

                ausgabedatei.WriteLine("Einheit Betriebsvolumen");
                ausgabedatei.WriteLine(Convert.ToString(Konfig.Einheiten[6]));

                ausgabedatei.WriteLine("Einheit Normgeschwindigkeit");
                ausgabedatei.WriteLine(Convert.ToString(Konfig.Einheiten[7]));

                ausgabedatei.WriteLine("Einheit Betriebsgeschwindigkeit");
                ausgabedatei.WriteLine(Convert.ToString(Konfig.Einheiten[8]));

                ausgabedatei.WriteLine("Einheit Temperatur");
                ausgabedatei.WriteLine(Convert.ToString(Konfig.Einheiten[9]));

                ausgabedatei.WriteLine("Einheit Druck");
                ausgabedatei.WriteLine(Convert.ToString(Konfig.Einheiten[15]));

                ausgabedatei.WriteLine("Schaltausgang 1 Zuordnung");
                ausgabedatei.WriteLine(Convert.ToString(Konfig.ZuordnungSchaltausgang1));

                ausgabedatei.WriteLine("Schaltausgang 1 Logik");
                ausgabedatei.WriteLine(Convert.ToString(Konfig.Schaltausgang1Logik));

                ausgabedatei.WriteLine("Schaltausgang 1 Schaltpunkt in ...");
                ausgabedatei.WriteLine(txt_Schaltausgang1_Schaltpunkt.Text);

                ausgabedatei.WriteLine("Schaltausgang 1 Hysterese in ...");
                ausgabedatei.WriteLine(txt_Schaltausgang1_Hysterese.Text);

                ausgabedatei.WriteLine("Schaltausgang 2 Zuordnung");
                ausgabedatei.WriteLine(Convert.ToString(Konfig.ZuordnungSchaltausgang2));

                ausgabedatei.WriteLine("Schaltausgang 2 Logik");
                ausgabedatei.WriteLine(Convert.ToString(Konfig.Schaltausgang2Logik));

                ausgabedatei.WriteLine("Schaltausgang 2 Schaltpunkt in ...");
                ausgabedatei.WriteLine(txt_Schaltausgang2_Schaltpunkt.Text);

                ausgabedatei.WriteLine("Schaltausgang 2 Hysterese in ...");
                ausgabedatei.WriteLine(txt_Schaltausgang2_Hysterese.Text);

                ausgabedatei.WriteLine("Analogausgang Strömung Zuordnung");
                ausgabedatei.WriteLine(Convert.ToString(Konfig.ZuordnungAnalogausgang1));

                ausgabedatei.WriteLine("Analogausgang Strömung Modus");
                ausgabedatei.WriteLine(Convert.ToString(Konfig.Analogausgang1Modus));

                ausgabedatei.WriteLine("Analogausgang Strömung Fehlermeldung");
                ausgabedatei.WriteLine(Convert.ToString(Konfig.Analogausgang1Fehlermeldung));

                ausgabedatei.WriteLine("Analogausgang Strömung Anfangswert in ...");
                ausgabedatei.WriteLine(txt_AnaOut_Stroemung_Anfangswert.Text);

                ausgabedatei.WriteLine("Analogausgang Strömung Endwert in ...");
                ausgabedatei.WriteLine(txt_AnaOut_Stroemung_Endwert.Text);

                ausgabedatei.WriteLine("Analogausgang Temperatur Zuordnung");
                ausgabedatei.WriteLine(Convert.ToString(Konfig.ZuordnungAnalogausgang2));

                ausgabedatei.WriteLine("Analogausgang Temperatur Modus");
                ausgabedatei.WriteLine(Convert.ToString(Konfig.Analogausgang2Modus));

                ausgabedatei.WriteLine("Analogausgang Temperatur Fehlermeldung");
                ausgabedatei.WriteLine(Convert.ToString(Konfig.Analogausgang2Fehlermeldung));

                ausgabedatei.WriteLine("Analogausgang Temperatur Anfangswert in ...");
                ausgabedatei.WriteLine(txt_AnaOut_Temperatur_Anfangswert.Text);

                ausgabedatei.WriteLine("Analogausgang Temperatur Endwert in ...");
                ausgabedatei.WriteLine(txt_AnaOut_Temperatur_Endwert.Text);

                ausgabedatei.WriteLine("Display Darstellung Zeile 1");
                ausgabedatei.WriteLine(Convert.ToString(Konfig.ZuordnungDisplayZeile1));

                ausgabedatei.WriteLine("Display Darstellung Zeile 2");
                ausgabedatei.WriteLine(Convert.ToString(Konfig.ZuordnungDisplayZeile2));

                ausgabedatei.WriteLine("Display Darstellung Zeile 3");
                ausgabedatei.WriteLine(Convert.ToString(Konfig.ZuordnungDisplayZeile3));

                ausgabedatei.WriteLine("Display Darstellung Zeile 4");
                ausgabedatei.WriteLine(Convert.ToString(Konfig.ZuordnungDisplayZeile4));

                ausgabedatei.WriteLine("Display Beleuchtung");
                ausgabedatei.WriteLine(Convert.ToString(Konfig.DisplayBeleuchtung));

                ausgabedatei.WriteLine("Display Sprache");
                ausgabedatei.WriteLine(Convert.ToString(Konfig.DisplaySprache));

                ausgabedatei.WriteLine("Pulsausgang - Menge pro Puls in ...");
                // textBox13 holds the quantity per pulse for the pulse output.
                ausgabedatei.WriteLine(textBox13.Text);

                ausgabedatei.WriteLine("Fehlermeldeausgang Modus");
                ausgabedatei.WriteLine(Convert.ToString(Konfig.FehlerausgangModus));

                // The success message appears only after every pair has been written.
                if (SprachePCSoftware != 0)
                    MessageBox.Show("Konfiguration erfolgreich gespeichert");
                else
                    MessageBox.Show("Configuration saved successfully");
            }
            catch (Exception)
            {
                // Any exception while writing ends the save with this message; lines written
                // before it stay in the file.
                if (SprachePCSoftware != 0)
                    MessageBox.Show("Der Vorgang wurde abgebrochen", "Konfiguration speichern", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    MessageBox.Show("The process was cancelled", "Save configuration", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            finally
            {
                // Close flushes the buffered text and releases the file; being in finally, it runs
                // after a failure too.
                ausgabedatei.Close();
            }
        }

        /// <summary>
        /// Loadfunktion der Konfiguration
        /// </summary>
        private void openFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Starting with an empty string rather than null makes the loop run at least once.
            string Bezeichnung = "";
            System.IO.StreamReader Eingabedatei = System.IO.File.OpenText(openFileDialog1.FileName);

            // The page is cleared before reading so entries missing from the file stay empty; the
            // type constant and firmware are zeroed so their absence can be detected below.
            AlleKonfigLabelsSchwarzeSchrift();
            AllesLoeschenAusserGeraetevariante();
            EinAusgrauenKonfiguration(true);
            TypKonstanteGeladen = 0;
            FirmwareversionGeladen = 0;

            try
            {
                string Konfigzeile = "";
                bool NeuesFormat = false;

                // Each pass reads a label and a value; at the end of the file both are null and
                // that pair is still handed to an importer once before the loop stops.
                while (Bezeichnung != null)
                {
                    Bezeichnung = Eingabedatei.ReadLine();
                    Konfigzeile = Eingabedatei.ReadLine();

                    // NeuesFormat latches: once a Firmwareversion label appears, it and every
                    // later pair go to KonfigWertImportieren, and pairs before it go to
                    // KonfigWertImportierenAbwärts.
                    if ((Bezeichnung == "Firmwareversion") || NeuesFormat) //neueren Konfigurationsdatei kann normal gelesen werden
                    {
                        KonfigWertImportieren(Bezeichnung, Konfigzeile);
                        NeuesFormat = true;
                    }
                    else //ältere Konfigurationsdatei muss Eintragsweise abgearbeitet werden
                        KonfigWertImportierenAbwärts(Bezeichnung, Konfigzeile);
                }
            }
            catch (Exception)
            {
                // Any read or import exception ends reading; values imported up to that point stay
                // on the page.
                if (SprachePCSoftware != 0)
                    MessageBox.Show("Fehler beim Lesen der Datei");
                if (SprachePCSoftware == 0)
                    MessageBox.Show("Error when reading the file");
            }
            finally
            {
                Eingabedatei.Close();
            }

            // If the variant differs, the loaded values stay as read, and btn_PC_Sensor_Click
            // refuses to write them.
            if (GeraetevarianteGeladen == GeraetevarianteVerbunden) //prüfen ob Geräte zusammen passen
            {
                // Example: a file with no TypKonstante entry leaves TypKonstanteGeladen at 0, so
                // with a matching variant it takes the connected type constant and the connected
                // firmware.
                if ((TypKonstanteGeladen == TypKonstanteVerbunden) || (TypKonstanteGeladen == 0))
                {
                    if (TypKonstanteGeladen == 0) //falls keine TypKonstante ausgelesen wurde
                        TypKonstanteGeladen = TypKonstanteVerbunden;

                    FirmwareversionGeladen = FirmwareversionVerbunden;
                }
            }

            // Enabling, texts and units are set again after the import so they follow the values
            // now loaded.
            EinAusgrauenKonfiguration(true);
            InitialisierungTexte();
            EinheitenSetzen();
        }

        /// <summary>
        /// Editing the pulse quantity turns its label back to black.
        /// </summary>
        private void textBox13_TextChanged(object sender, EventArgs e)
        {
            label131.ForeColor = Color.Black;
        }

        /// <summary>
        /// Stores the fault output mode index.
        /// </summary>
        private void comboBox21_SelectedIndexChanged(object sender, EventArgs e)
        {
            label51.ForeColor = Color.Black;

            Konfig.FehlerausgangModus = GetFehlermeldeausgangIndex(comboBox21.Text);
        }

        private void comboBox16_SelectedIndexChanged(object sender, EventArgs e)
        {
            label38.ForeColor = Color.Black;

            Konfig.ZuordnungDisplayZeile1 = GetDisplayZeileIndex(comboBox16.Text);
        }

        private void comboBox15_SelectedIndexChanged(object sender, EventArgs e)
        {
            label37.ForeColor = Color.Black;

            Konfig.ZuordnungDisplayZeile2 = GetDisplayZeileIndex(comboBox15.Text);
        }

        private void comboBox18_SelectedIndexChanged(object sender, EventArgs e)
        {
            label40.ForeColor = Color.Black;

            Konfig.ZuordnungDisplayZeile3 = GetDisplayZeileIndex(comboBox18.Text);
        }

        private void comboBox17_SelectedIndexChanged(object sender, EventArgs e)
        {
            label39.ForeColor = Color.Black;

            Konfig.ZuordnungDisplayZeile4 = GetDisplayZeileIndex(comboBox17.Text);
        }

        /// <summary>
        /// comboBox20 sets the display language.
        /// </summary>
        private void comboBox20_SelectedIndexChanged(object sender, EventArgs e)
        {
            label42.ForeColor = Color.Black;

            Konfig.DisplaySprache = GetDisplaySpracheIndex(comboBox20.Text);
        }

        /// <summary>
        /// comboBox19 sets the display backlight.
        /// </summary>
        private void comboBox19_SelectedIndexChanged(object sender, EventArgs e)
        {
            label41.ForeColor = Color.Black;

            Konfig.DisplayBeleuchtung = GetDisplayBeleuchtungIndex(comboBox19.Text);
        }

        /// <summary>
        /// Checks the PIN typed into the PIN dialog against abgefragterSperrcode; a correct PIN
        /// sets PINokay and closes the dialog, which ends ShowDialog in btn_PC_Sensor_Click.
        /// </summary>
        public void CheckPin()
        {
            try
            {
                // Convert.ToUInt32 throws FormatException for empty or non-numeric text and
                // OverflowException for negative numbers or values above the UInt32 range; both
                // are treated as wrong.
                if (Convert.ToUInt32(PinManagerInstance.textBox19.Text) == abgefragterSperrcode)
                {
                    PINokay = 1;
                    PinManagerInstance.textBox19.Text = "";
                    PinManagerInstance.Close();
                }
            }
            catch (FormatException)
            {
                PINokay = 0;
            }
            catch (OverflowException)
            {
                PINokay = 0;
            }

            // A well-formed but wrong number leaves PINokay unchanged, so this warning depends on
            // PINokay being 0 before the dialog, as btn_PC_Sensor_Click ensures.
            if (PINokay == 0)
            {
                if (SprachePCSoftware != 0)
                    MessageBox.Show("Die eingegebene PIN ist nicht korrekt.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (SprachePCSoftware == 0)
                    MessageBox.Show("The entered PIN is not valid.", "Please note", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // The field is cleared in every case so a typed PIN does not remain for the next
            // attempt.
            PinManagerInstance.textBox19.Text = "";
        }

        /// <summary>
        /// Performs a zero point adjustment on the device if it is connected and the heating phase
        /// is over.
        /// </summary>
        private void button23_Click(object sender, EventArgs e)
        {
            byte Heizphase_Ergebnis_Knopf;

            Verbindungscheck();

            // Unlike btn_Sensor_PC_Click, only the value 1 counts as connected here.
            if (VerbindungOK == 1) //wenn Gerät verbunden
            {
                ExportVariableStatus = ExportVariable;
                ExportVariable = 0; //Exportvariable auf false

                tmr_Betrieb.Enabled = false; //Ausleseschleife anhalten

                progressBar4.Visible = true;
                progressBar4.Value = 1;
                System.Threading.Thread.Sleep(200);

                // Result 0 runs the adjustment, 1 shows the heating warning, and any other value
                // shows no message; in every case the bar is hidden and reading restarts.
                Heizphase_Ergebnis_Knopf = AbfragenHeizphase(); //nachsehen ob sich Sensor von letztem Sync-Zeitpunkt bis jetzt immer auf Temperatur befand

                if (Heizphase_Ergebnis_Knopf == 0) //Sensor befand sich immer auf Temperatur
                {
                    // NullpunktabgleichVariable is set before the call; afterwards
                    // NullpunktabgleichErgebnis 1 reports success, 0 failure, and any other value
                    // no message.
                    NullpunktabgleichVariable = 1;
                    Nullpunktabgleich();

                    System.Threading.Thread.Sleep(300);

                    progressBar4.Value = 50;
                    System.Threading.Thread.Sleep(200);

                    progressBar4.Value = 90;

                    if (NullpunktabgleichErgebnis == 1)
                    {
                        if (SprachePCSoftware != 0)
                            MessageBox.Show("Nullpunktabgleich wurde erfolgreich durchgeführt", "Nullpunktabgleich", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        if (SprachePCSoftware == 0)
                            MessageBox.Show("Zero point adjustment was performed successfully", "Zero point adjustment", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    if (NullpunktabgleichErgebnis == 0)
                    {
                        if (SprachePCSoftware != 0)
                            MessageBox.Show("Achtung! Fehler während des Nullpunktabgleichs aufgetreten, Nullpunktabgleich wurde abgebrochen.", "Nullpunktabgleich", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        if (SprachePCSoftware == 0)
                            MessageBox.Show("Attention! Error occurred during zero point adjustment, zero point adjustment was canceled.", "Zero point adjustment", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

                else if (Heizphase_Ergebnis_Knopf == 1) //Heizphase noch nicht beendet
                {
                    if (SprachePCSoftware != 0)
                        MessageBox.Show("Diese Aktion ist erst nach Beendigung der Heizphase möglich", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (SprachePCSoftware == 0)
                        MessageBox.Show("This action is not possible until heating up is finished", "Please note", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                progressBar4.Visible = false;

                AuslesenStarten(); //Ausleseschleife wieder aufsetzen

                ExportVariable = ExportVariableStatus;
            }
        }

        private void button24_Click(object sender, EventArgs e) //alle Min-und Maxwerte im Sensor zurücksetzen
        {
            // The device reset is sent first, then the same values are reset on the PC side.
            MaskResetMinMax(0xFF, 0);

            WerteZuruecksetzen(); //Änderungen auch in einem selber setzen
        }

        /// <summary>
        /// Sets the readout timer from the seconds typed into textBox16; it runs on every edit, so
        /// each invalid intermediate text shows the warning.
        /// </summary>
        private void textBox16_TextChanged(object sender, EventArgs e)
        {
            int sekunden;

            try
            {
                // Text that cannot be parsed becomes 0, which then fails the range check.
                sekunden = Convert.ToInt32(textBox16.Text);
            }
            catch (FormatException)
            {
                sekunden = 0;
            }
            catch (OverflowException)
            {
                sekunden = 0;
            }
            
            // Example: 5 seconds gives an interval of 5 × 1000 / 20 = 250 ms; the maximum 100000
            // gives 5,000,000 ms, well within int range.
            if ((sekunden >= 1) && (sekunden <= 100000))
            {
                tmr_Betrieb.Interval = sekunden * 1000 / 20;
                // label139 shows the text as typed, only after it passed the range check.
                label139.Text = textBox16.Text;

                textBox16.ForeColor = Color.Black;
            }
            else
            {
                // An out-of-range value leaves the previous timer interval in effect and marks the
                // text red.
                textBox16.ForeColor = Color.Red;

                if (SprachePCSoftware != 0)
                    MessageBox.Show("Ausleseintervall wurde nicht gesetzt. Das Ausleseintervall muss zwischen 1 und 100000 Sekunden betragen.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (SprachePCSoftware == 0)
                    MessageBox.Show("Readout interval was not set. The readout interval must be between 1 and 100000 seconds.", "Please note", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Resets the upper visualisation.
        /// </summary>
        private void button25_Click(object sender, EventArgs e)
        {
            VisualisierungObenZuruecksetzen();
        }

        /// <summary>
        /// Resets the lower visualisation.
        /// </summary>
        private void button26_Click(object sender, EventArgs e)
        {
            VisualisierungUntenZuruecksetzen();
        }

        /// <summary>
        /// Empty: the tick does nothing.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// SelectionChangeCommitted fires only when the user picks an entry, not when code changes
        /// the selection, so filling the list does not open a connection.
        /// </summary>
        private void comboBox28_SelectionChangeCommitted(object sender, EventArgs e)
        {
            VerbindungHerstellen(comboBox28.Text);
        }

    }
}
