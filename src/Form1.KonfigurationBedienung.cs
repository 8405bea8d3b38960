/*
 * Handles the controls of the configuration page: reading the device configuration into the page,
 * writing the page to the device, the PIN dialog, the file dialogs, clearing, factory settings,
 * the plausibility check and the unit and switching-output selections. Every device exchange
 * follows one pattern: remember ExportVariable in ExportVariableStatus and clear it, stop
 * tmr_Betrieb, talk to the device, restart reading with AuslesenStarten, then restore
 * ExportVariable. Writing is allowed only if all of these hold: a live connection, a plausibility
 * result of 0, a loaded device variant and type constant equal to the connected ones, a finished
 * heating phase and an accepted PIN. Each selection handler stores an index into Konfig, turns its
 * label back to black and, for units and output assignments, calls EinheitenSetzen.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ProjektXPCSoftware
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Loads the connected device's configuration into the page, replacing whatever was shown
        /// before.
        /// </summary>
        private void btn_Sensor_PC_Click(object sender, EventArgs e)
        {
            // The outcome is taken from VerbindungOK, which Verbindungscheck leaves set, so any
            // nonzero value counts as connected here.
            Verbindungscheck();

            if (VerbindungOK != 0)
            {
                // ExportVariableStatus keeps the caller's export setting so it can be restored
                // once the device exchange is over.
                ExportVariableStatus = ExportVariable;
                ExportVariable = 0; //Exportvariable auf false

                tmr_Betrieb.Enabled = false; //Ausleseschleife anhalten

                // Labels turned red by an earlier check are reset, and every field except the
                // device variant is emptied, so no value from a previous file or device remains.
                AlleKonfigLabelsSchwarzeSchrift();

                AllesLoeschenAusserGeraetevariante();

                if (GeraetevarianteVerbunden == 0x06) //angeschlossenes Gerät ist Messkopf
                    AbfragenMesskopftyp(); //Typkonstante abfragen

                // Copying the connected variant and firmware into the loaded fields marks the page
                // as belonging to this device; btn_PC_Sensor_Click compares these before it
                // writes.
                GeraetevarianteGeladen = GeraetevarianteVerbunden;
                FirmwareversionGeladen = FirmwareversionVerbunden; //übernimmt Wert der gerade verbunden ist

                EinAusgrauenKonfiguration(true);

                // The query runs before InitialisierungTexte and EinheitenSetzen, so texts and
                // units are set with the values just read.
                KonfigurationAbfragen();
                InitialisierungTexte();
                EinheitenSetzen();
                AuslesenStarten(); //Ausleseschleife wieder aufsetzen

                ExportVariable = ExportVariableStatus;
            }
        }

        /// <summary>
        /// Writes the page's configuration to the device after all checks pass; each failing check
        /// ends the method without writing.
        /// </summary>
        private void btn_PC_Sensor_Click(object sender, EventArgs e)
        {
            byte Heizphase_Ergebnis;

            if (Verbindungscheck() == true) //wenn Gerät verbunden
            {
                // A nonzero result from Plausibilitaetscheck stops here without a message from
                // this method.
                if (Plausibilitaetscheck() == 0) //wenn Menüwerte plausibel sind
                {
                    // A mismatch in either value shows the warning in the else branch, so a
                    // configuration loaded for another device is never written.
                    if ((GeraetevarianteGeladen == GeraetevarianteVerbunden) && ((TypKonstanteGeladen == TypKonstanteVerbunden))) //wenn aktuell angeschlossenes Gerät identisch zu aktuell in PC Software geladener Konfiguration ist
                    {
                        Heizphase_Ergebnis = AbfragenHeizphase(); //nachsehen ob sich Sensor von letztem Sync-Zeitpunkt bis jetzt immer auf Temperatur befand

                        // Any nonzero result blocks writing, whereas button23_Click acts only on 0
                        // and 1.
                        if (Heizphase_Ergebnis != 0)
                        {
                            // Of the two language checks exactly one is true: nonzero shows
                            // German, zero shows English.
                            if (SprachePCSoftware != 0)
                                MessageBox.Show("Eine Konfiguration des Gerätes ist erst nach Beendigung der Heizphase möglich", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            if (SprachePCSoftware == 0)
                                MessageBox.Show("Configuration of the device is not possible until heating up is finished", "Please note", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                        else
                        {
                            // PINokay is cleared first so a value left from an earlier dialog
                            // cannot authorize this write; only CheckPin or the lock-code test
                            // below set it to 1.
                            PINokay = 0;

                            // For the lock code 10055 the PIN dialog is skipped and writing
                            // proceeds at once.
                            if (abgefragterSperrcode == 10055)
                                PINokay = 1;
                            else
                            {
                                // groupBox2 is shown and groupBox1 hidden to put the dialog into
                                // PIN entry mode; ShowDialog blocks until it closes, and CheckPin
                                // closes it after a correct PIN.
                                PinManagerInstance.groupBox1.Visible = false;
                                PinManagerInstance.groupBox2.Visible = true;
                                PinManagerInstance.ShowDialog();
                            }

                            // If the dialog was closed without a correct PIN, PINokay is still 0
                            // and nothing is written.
                            if (PINokay == 1)
                            {
                                ExportVariableStatus = ExportVariable;
                                ExportVariable = 0; //Exportvariable auf false

                                tmr_Betrieb.Enabled = false; //Ausleseschleife anhalten

                                // The write runs while the reading loop is stopped, so no timer
                                // readout interleaves with it.
                                KonfigurationSetzen();

                                AuslesenStarten(); //Ausleseschleife wieder aufsetzen

                                ExportVariable = ExportVariableStatus;
                            }
                        }
                    }
                    else
                    {
                        if (SprachePCSoftware != 0)
                            MessageBox.Show("Die ausgewählte Konfiguration passt nicht zum angeschlossenen Gerät. Die Konfiguration des Geräts ist deshalb nicht möglich.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        if (SprachePCSoftware == 0)
                            MessageBox.Show("The selected configuration does not match the connected device. The configuration of the device is therefore not possible.", "Please note", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the same dialog as above, but in management mode: groupBox1 visible, groupBox2
        /// hidden, and InitPinManager run before it is shown.
        /// </summary>
        private void btn_PinManager_Click(object sender, EventArgs e)
        {
            PinManagerInstance.groupBox1.Visible = true;
            PinManagerInstance.groupBox2.Visible = false;
            PinManagerInstance.InitPinManager();

            PinManagerInstance.ShowDialog();
        }

        /// <summary>
        /// Loading itself happens in openFileDialog1_FileOk, which runs only when the user confirms
        /// a file; cancelling changes nothing.
        /// </summary>
        private void btn_Laden_Click(object sender, EventArgs e)
        {
            openFileDialog1.ShowDialog(); //Konfigurationsdatei Öffnen Methode aufrufen
        }

        private void btn_Speichern_Click(object sender, EventArgs e)
        {
            saveFileDialog1.ShowDialog(); //Konfigurationsdatei Speichern Methode aufrufen
        }

        /// <summary>
        /// Clears the page but keeps the device variant, so the compatibility checks against the
        /// connected device still work.
        /// </summary>
        private void btn_Loeschen_Click(object sender, EventArgs e)
        {
            AllesLoeschenAusserGeraetevariante();
        }

        private void btn_Werkseinstellungen_Click(object sender, EventArgs e)
        {
            Werkseinstellungen();
        }

        /// <summary>
        /// A FormatException raised while the check parses the fields is caught and passed to
        /// KritischerFehler.
        /// </summary>
        private void btn_Plausibilitaetscheck_Click(object sender, EventArgs e)
        {
            try {

            // The flag is set only for the duration of the check, so the cursor placement inside
            // it happens only for this button. After a FormatException the handler resets it.
            ButtonPlausCheckGedrueckt = 1;
            Plausibilitaetscheck();
            ButtonPlausCheckGedrueckt = 0; //ButtonPlausCheckGedrueckt wird nur für die Cursorsetzfunktion benötigt

            }
            catch (FormatException exception) {
                ButtonPlausCheckGedrueckt = 0;
                KritischerFehler(exception, 3);
            }
        }

        /// <summary>
        /// Comparing against the text for the current EinstellungSchleichmenge means that choosing
        /// the setting already in effect causes no device exchange.
        /// </summary>
        private void cbo_Schleichmengenunterdrueckung_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbo_Schleichmengenunterdrueckung.Text != GetSchleichmengenunterdrueckungString(EinstellungSchleichmenge)) //wenn sich Benutzereinstellung geändert hat
            {
                ExportVariableStatus = ExportVariable;
                ExportVariable = 0; //Exportvariable auf false

                tmr_Betrieb.Enabled = false; //Ausleseschleife anhalten

                // The bar steps to 1, 50 and 90 with 700 ms of Thread.Sleep on the UI thread in
                // total, so the form does not respond during that time; it is hidden before
                // reaching 100.
                progressBar3.Visible = true;
                progressBar3.Value = 1;
                System.Threading.Thread.Sleep(200);

                Schleichmengenunterdr();

                System.Threading.Thread.Sleep(300);

                progressBar3.Value = 50;
                System.Threading.Thread.Sleep(200);

                progressBar3.Value = 90;

                progressBar3.Visible = false;

                AuslesenStarten(); //Ausleseschleife wieder aufsetzen

                ExportVariable = ExportVariableStatus;
            }
        }

        /// <summary>
        /// Konfig.Einheiten slots used by these handlers: 1 standard volume flow, 2 standard
        /// volume, 3 mass flow, 4 mass, 5 operating volume flow, 6 operating volume, 7 and 8 the
        /// two velocities, 9 temperature, 15 pressure; the save file uses the same slots.
        /// </summary>
        private void cbo_Normvolumen_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbl_Normvolumen.ForeColor = Color.Black;

            // Quantities use GetMengeIndex, flows GetDurchflussIndex, velocities
            // GetGeschwindigkeitIndex.
            Konfig.Einheiten[2] = GetMengeIndex(cbo_Normvolumen.Text);

            EinheitenSetzen();
        }

        private void cbo_Normvolumenstrom_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbl_Normvolumenstrom.ForeColor = Color.Black;

            Konfig.Einheiten[1] = GetDurchflussIndex(cbo_Normvolumenstrom.Text);

            EinheitenSetzen();
        }

        private void cbo_Massenstrom_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbl_Massenstrom.ForeColor = Color.Black;

            Konfig.Einheiten[3] = GetDurchflussIndex(cbo_Massenstrom.Text);

            EinheitenSetzen();
        }

        private void cbo_Masse_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbl_Masse.ForeColor = Color.Black;

            Konfig.Einheiten[4] = GetMengeIndex(cbo_Masse.Text);

            EinheitenSetzen();
        }

        private void cbo_Betriebsvolumenstrom_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbl_Betriebsvolumenstrom.ForeColor = Color.Black;

            Konfig.Einheiten[5] = GetDurchflussIndex(cbo_Betriebsvolumenstrom.Text);

            EinheitenSetzen();
        }

        private void cbo_Betriebsvolumen_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbl_Betriebsvolumen.ForeColor = Color.Black;

            Konfig.Einheiten[6] = GetMengeIndex(cbo_Betriebsvolumen.Text);

            EinheitenSetzen();
        }

        private void cbo_Normgeschwindigkeit_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbl_Normgeschwindigkeit.ForeColor = Color.Black;

            Konfig.Einheiten[7] = GetGeschwindigkeitIndex(cbo_Normgeschwindigkeit.Text);

            EinheitenSetzen();
        }

        private void cbo_Betriebsgeschwindigkeit_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbl_Betriebsgeschwindigkeit.ForeColor = Color.Black;

            Konfig.Einheiten[8] = GetGeschwindigkeitIndex(cbo_Betriebsgeschwindigkeit.Text);

            EinheitenSetzen();
        }

        private void cbo_Temperatur_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbl_Temperatur.ForeColor = Color.Black;

            Konfig.Einheiten[9] = GetTemperaturIndex(cbo_Temperatur.Text);

            EinheitenSetzen();
        }

        private void cbo_Druck_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbl_Druck.ForeColor = Color.Black;

            // The pressure index picks the precision for the line pressure text.
            Konfig.Einheiten[15] = GetDruckIndex(cbo_Druck.Text);

            // The line pressure text is reformatted with 2 for index 2 and with 1 for every other
            // index.
            if (Konfig.Einheiten[15] == 2) //letze Stelle auf 0 setzen wenn bar*0,1
                txt_Leitungsdruck.Text = GetReformattedString(txt_Leitungsdruck.Text, 2);
            else
                txt_Leitungsdruck.Text = GetReformattedString(txt_Leitungsdruck.Text, 1);

            EinheitenSetzen();
        }

        /// <summary>
        /// The setpoint and hysteresis are reformatted with the digit count GetDigits gives for the
        /// newly assigned quantity, then units are refreshed.
        /// </summary>
        private void cbo_Schaltausgang1_Zuordnung_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbl_Schaltausgang1_Zuordnung.ForeColor = Color.Black;

            Konfig.ZuordnungSchaltausgang1 = GetZuordnungIndex(cbo_Schaltausgang1_Zuordnung.Text);

            txt_Schaltausgang1_Schaltpunkt.Text = GetReformattedString(txt_Schaltausgang1_Schaltpunkt.Text, GetDigits(Konfig.ZuordnungSchaltausgang1));
            txt_Schaltausgang1_Hysterese.Text = GetReformattedString(txt_Schaltausgang1_Hysterese.Text, GetDigits(Konfig.ZuordnungSchaltausgang1));

            EinheitenSetzen();
        }

        /// <summary>
        /// Only the logic index is stored; logic has no unit, so EinheitenSetzen is not needed.
        /// </summary>
        private void cbo_Schaltausgang1_Logik_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbl_Schaltausgang1_Logik.ForeColor = Color.Black;

            Konfig.Schaltausgang1Logik = GetSchaltausgangLogikIndex(cbo_Schaltausgang1_Logik.Text);
        }

        /// <summary>
        /// Editing the value turns its label back to black, clearing an earlier highlight.
        /// </summary>
        private void txt_Schaltausgang1_Schaltpunkt_TextChanged(object sender, EventArgs e)
        {
            lbl_Schaltausgang1_Schaltpunkt.ForeColor = Color.Black;
        }

        private void txt_Schaltausgang1_Hysterese_TextChanged(object sender, EventArgs e)
        {
            lbl_Schaltausgang1_Hysterese.ForeColor = Color.Black;
        }

        /// <summary>
        /// Same steps as switching output 1, applied to output 2's assignment, setpoint and
        /// hysteresis.
        /// </summary>
        private void cbo_Schaltausgang2_Zuordnung_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbl_Schaltausgang2_Zuordnung.ForeColor = Color.Black;

            Konfig.ZuordnungSchaltausgang2 = GetZuordnungIndex(cbo_Schaltausgang2_Zuordnung.Text);

            txt_Schaltausgang2_Schaltpunkt.Text = GetReformattedString(txt_Schaltausgang2_Schaltpunkt.Text, GetDigits(Konfig.ZuordnungSchaltausgang2));
            txt_Schaltausgang2_Hysterese.Text = GetReformattedString(txt_Schaltausgang2_Hysterese.Text, GetDigits(Konfig.ZuordnungSchaltausgang2));

            EinheitenSetzen();
        }

        /// <summary>
        /// Stores output 2's logic index; like output 1, no units are refreshed.
        /// </summary>
        private void cbo_Schaltausgang2_Logik_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbl_Schaltausgang2_Logik.ForeColor = Color.Black;

            Konfig.Schaltausgang2Logik = GetSchaltausgangLogikIndex(cbo_Schaltausgang2_Logik.Text);
        }

        /// <summary>
        /// Editing output 2's setpoint turns its label back to black.
        /// </summary>
        private void txt_Schaltausgang2_Schaltpunkt_TextChanged(object sender, EventArgs e)
        {
            lbl_Schaltausgang2_Schaltpunkt.ForeColor = Color.Black;
        }

        /// <summary>
        /// Editing output 2's hysteresis turns its label back to black.
        /// </summary>
        private void txt_Schaltausgang2_Hysterese_TextChanged(object sender, EventArgs e)
        {
            lbl_Schaltausgang2_Hysterese.ForeColor = Color.Black;
        }
    }
}
