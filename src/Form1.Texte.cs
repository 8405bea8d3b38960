/*
 * Sets the texts of the form's tabs, labels, buttons, group boxes, file dialogs, tooltips and
 * combo box lists to German or English, depending on SprachePCSoftware, and then selects the
 * matching entries from Konfig. InitialisierungTexte runs the whole pass. It hands each control to
 * small helpers that choose one of two strings, or to InitComboBox and InitComboBoxIndizes, which
 * empty and refill a list while keeping its selected position. Before each list is built, the
 * shared field indizes is overwritten, so each array applies only to the calls that follow it.
 * ReiterBetriebTexte has to run before InitReiterVisualisierung, and SpracheUmschalten repeats the
 * whole pass and then applies the units.
 */
using System.Windows.Forms;


namespace ProjektXPCSoftware
{
	public partial class Form1 : Form
	{
		
        /// <summary>
        /// Any nonzero SprachePCSoftware means German and 0 means English; every helper below tests
        /// it the same way.
        /// </summary>
        public void InitialisierungTexte()
        {
        //Tabs
            if (SprachePCSoftware != 0)
            {
                // German tab captions; tabPage1 reads "Information" in both languages.
                tabPage1.Text = "Information";
                tabPage2.Text = "Konfiguration";
                tabPage3.Text = "Betrieb";
                tabPage4.Text = "Betrieb - Visualisierung";
            }
            // This is the English branch. One test is != 0 and the other is == 0, so exactly one
            // of the two blocks runs for any value of SprachePCSoftware.
            if (SprachePCSoftware == 0)
            {
                tabPage1.Text = "Information";
                tabPage2.Text = "Configuration";
                tabPage3.Text = "Operation";
                tabPage4.Text = "Operation - Visualisation";
            }

        //Verbindungsstatus
            InitLabel(label54, " Verbindungsstatus", " Connection status");
            // Section headings on this tab start with a space in both languages, like most
            // headings and button captions in this file.
            InitLabel(label58, " Gerätevariante", " Device version");
			InitLabel(label60, " Firmwareversion", " Firmware version");
			InitLabel(label55, " Sprache (PC Software)", " Language (PC Software)");
			
            // Unlike the headings above, these two captions have no leading space.
            InitLabel(label122, "verbunden mit:", "Connected to:");
            InitLabel(label134, "Manuell verbinden mit:", "Manually connect to:");

            if(SprachePCSoftware != 0)
            {
            // All three refresh buttons get the same caption.
            btn_VerbindungAktualisieren.Text = " Aktualisieren";
            btn_GeraetevarianteAktualisieren.Text = " Aktualisieren";
            btn_FirmwareversionAktualisieren.Text = " Aktualisieren";

            // label45 is only translated when it holds the exact "not connected" text in the other
            // language; any other status text stays as it is.
            if(label45.Text == "Not connected - no answer from device - please check connection")
            {
                label45.Text = "nicht verbunden - Gerät antwortet nicht - bitte Verbindung prüfen";
            }

            }

            if (SprachePCSoftware == 0)
            {
            btn_VerbindungAktualisieren.Text = " Refresh";
            btn_GeraetevarianteAktualisieren.Text = " Refresh";
            btn_FirmwareversionAktualisieren.Text = " Refresh";

            // This mirrors the German branch: the German "not connected" text becomes the English
            // one, so switching languages back and forth keeps this one status message in step.
            if (label45.Text == "nicht verbunden - Gerät antwortet nicht - bitte Verbindung prüfen")
            {
                    label45.Text = "Not connected - no answer from device - please check connection";
            }
          

            }

        //Konfiguration - Analogausgänge
            InitLabel(lbl_AnaOut_Temperatur_Zuordnung, "Zuordnung", "Assignment");
            // The flow and temperature analogue outputs use identical caption pairs, so the two
            // columns always read alike.
            InitLabel(lbl_AnaOut_Stroemung_Zuordnung, "Zuordnung", "Assignment");
            InitLabel(lbl_AnaOut_Stroemung_Modus, "Modus", "Mode");
            InitLabel(lbl_AnaOut_Temperatur_Modus, "Modus", "Mode");
            InitLabel(lbl_AnaOut_Stroemung_Fehlermeldung, "Fehlermeldung", "Error signal");
            InitLabel(lbl_AnaOut_Temperatur_Fehlermeldung, "Fehlermeldung", "Error signal");


            InitLabel(lbl_ZuordnungPulsausgang, "Zuordnung Pulsausgang", "Assignment pulse output");

        //TabPage2

            //Reiter Konfiguration
            InitLabel(label46, " Konfiguration - Messung", " Configuration - Measurement");
            InitLabel(label47, " Konfiguration - Einheiten", " Configuration - Units");
            InitLabel(label49, " Konfiguration - Schaltausgänge", " Configuration - Switching outputs");
            InitLabel(label48, " Konfiguration - Analogausgänge", " Configuration - Analogue outputs");
            InitLabel(label52, " Konfiguration - Display | Totalisator | Pulsausgang | Fehlermeldeausgang", " Configuration - Display | Totaliser | Pulse output | Error output");

            // Group box captions go through InitGroupBoxDeEn, the GroupBox counterpart of
            // InitLabel.
            InitGroupBoxDeEn(grp_Schaltausgang1, "Schaltausgang 1", "Switching output 1");
            InitGroupBoxDeEn(grp_Schaltausgang2, "Schaltausgang 2", "Switching output 2");
            InitGroupBoxDeEn(grp_AnaOut_Stroemung, "Analogausgang Strömung", "Analogue output flow");
            InitGroupBoxDeEn(grp_AnaOut_Temperatur, "Analogausgang Temperatur", "Analogue output temperature");

            // The three dialog titles are set with if/else rather than a helper, because dialogs
            // are neither labels, buttons nor group boxes.
            if (SprachePCSoftware != 0)
            {
                saveFileDialog1.Title = "Konfiguration speichern";
                
            }
            else
            {
                saveFileDialog1.Title = "Save configuration";
                
            }

            if (SprachePCSoftware != 0)
            {
                openFileDialog1.Title = "Konfiguration laden";
                
            }
            else
            {
                openFileDialog1.Title = "Load configuration";
                
            }

            if (SprachePCSoftware != 0)
            {
                // The German and English titles differ only in the case of the second word.
                saveFileDialog2.Title = "CSV Export";

            }
            else
            {
                saveFileDialog2.Title = "CSV export";

            }

            // This control belongs to PinManagerInstance, not to the form itself. If
            // PinManagerInstance is null when this runs, the access throws NullReferenceException,
            // and so do the PIN-manager calls further down.
            InitGroupBoxDeEn(PinManagerInstance.groupBox2, "PIN Abfrage", "PIN request");

            InitButton(btn_Laden, " Laden", " Load");
            InitButton(btn_Speichern, " Speichern", " Save");
            // In debug mode the caption carries an ampersand, which Windows Forms turns into an
            // Alt+P access key.
            if (DebugModus == true)
            {
                InitButton(btn_Plausibilitaetscheck, " &Plausibilitätscheck", " &Plausibility check");

            }
            else
            {
            InitButton(btn_Plausibilitaetscheck, " Plausibilitätscheck", " Plausibility check");

            }
            InitButton(btn_Loeschen, " Alles löschen", " Delete all");
            InitButton(btn_Werkseinstellungen, " Werkseinstellungen", " Factory settings");
            

            // Labels for the sensor and pipe settings that take part in measurement; each one
            // pairs with the combo box or input filled later in this method.
            InitLabel(label11, "Sensortyp", "Sensor");
            InitLabel(label12, "C-Wert", "C-value");
            InitLabel(label13, "T-Wert", "T-value");
            InitLabel(label14, "Medium", "Fluid");
            InitLabel(label20, "Rohrinnendurchmesser in mm", "Inside pipe diameter in mm");
            InitLabel(label22, "TP/BV Sensoradapter", "TP/BV sensor adapter");

            // Labels for the quantities whose units are chosen in the unit combo boxes filled
            // further down.
            InitLabel(lbl_Normvolumenstrom, "Normvolumenstrom", "Standard volume flow");
            InitLabel(lbl_Masse, "Masse", "Mass");
            InitLabel(lbl_Temperatur, "Temperatur", "Temperature");
            InitLabel(lbl_Normgeschwindigkeit, "Normgeschwindigkeit", "Standard speed");
            InitLabel(lbl_Massenstrom, "Massenstrom", "Mass flow");
            InitLabel(lbl_Normvolumen, "Normvolumen", "Standard volume");
            
            InitLabel(label51, "Fehlermeldeausgang Modus", "Error output mode");

            InitLabel(label38, "Display Darstellung Zeile 1", "Display line 1");
            InitLabel(label37, "Display Darstellung Zeile 2", "Display line 2");
            InitLabel(label40, "Display Darstellung Zeile 3", "Display line 3");
            InitLabel(label39, "Display Darstellung Zeile 4", "Display line 4");

            InitLabel(label42, "Display Sprache", "Display language");
            InitLabel(label41, "Display Beleuchtung", "Display backlight");


            InitLabel(label43, "Mittelwertbildung in s", "Averaging in s");
            InitLabel(label44, "Korrekturfaktor", "Correction factor");

            InitLabel(label135, "Normbedingungen", "Standard conditions");
            InitLabel(lbl_Betriebsvolumenstrom, "Betriebsvolumenstrom", "Operating volume flow");
            InitLabel(lbl_Betriebsvolumen, "Betriebsvolumen", "Operating volume");
            InitLabel(lbl_Betriebsgeschwindigkeit, "Betriebsgeschwindigkeit", "Operating speed");
            InitLabel(lbl_Druck, "Druck", "Pressure");


            InitLabel(lbl_ZuordnungTotalisator, "Zuordnung Totalisator", "Assignment totaliser");

            //PIN-Manager
            InitButton(PinManagerInstance.btn_PinManagerPruefen, " prüfen", " check");
            // The PIN-manager buttons keep the leading space used by the form's own buttons.
            InitButton(PinManagerInstance.btn_PinManagerSetzen, " setzen", " set");
            InitButton(PinManagerInstance.btn_PinManagerSchutzAufheben, " Schutz aufheben", " remove");

            InitButton(PinManagerInstance.btn_PinAbfragePruefen, " prüfen", " check");

            // The prompt labels of the PIN manager are also reached through PinManagerInstance.
            InitLabel(PinManagerInstance.label142, "Aktuelle PIN eingeben", "Enter current PIN");
            InitLabel(PinManagerInstance.label143, "Neue PIN festlegen", "Set new PIN");

            InitLabel(PinManagerInstance.label144, "Schutz durch PIN aufheben", "Remove PIN protection");
            InitLabel(PinManagerInstance.label145, "Bitte PIN eingeben", "Please enter PIN");

        //Indizes definieren
            indizes = new byte[] {1, 3, 4, 5, 6, 7, 8};
		    // With indizes {1, 3, 4, 5, 6, 7, 8}, the German list shows MediumIndexDE[1] first,
		    // then [3], and so on. Position 2 and position 0 never appear.
		    InitComboBoxDeEnIndizes(cbo_Medium, MediumIndexDE, MediumIndexEN, indizes);
            // Each list is refilled first and then its Text is set from the loaded configuration,
            // so the shown entry matches Konfig and not the saved position.
            this.cbo_Medium.Text = GetMediumString(Konfig.Medium);

            // The sensor list is cleared here, so if TypKonstanteGeladen is neither 3 nor 4 it
            // stays empty.
            cbo_Sensortyp.Items.Clear();
            // 3 selects the standard sensor list and 4 the Ex list. Because the items were cleared
            // just above, the selected index saved inside InitComboBox is -1. The shown entry
            // therefore comes only from the Text set next.
            if(TypKonstanteGeladen == 3)
            {
                InitComboBox(cbo_Sensortyp, SensorIndexStandard);
                this.cbo_Sensortyp.Text = GetSensorStringStandard(Konfig.Sensortyp);
            }

            if (TypKonstanteGeladen == 4)
            {
                InitComboBox(cbo_Sensortyp, SensorIndexEx);
                this.cbo_Sensortyp.Text = GetSensorStringEx(Konfig.Sensortyp);
            }

			// The adapter list is always refilled, whether or not the control is enabled.
			InitComboBox(cbo_Sensoradapter, TPBVIndex);
			
			// The adapter selection is only written back while the control is enabled; when it is
			// disabled the list is refilled but shows no configured value.
			if (cbo_Sensoradapter.Enabled == true)
			{
				this.cbo_Sensoradapter.Text = GetTPBVString(Konfig.Sensoradapter);
			}
			
            // Normbedingungen has a single language-independent array and is filled through
            // InitComboBox, with empty and RESERVE entries skipped.
            InitComboBox(cbo_Normbedingungen, NormbedingungenIndex);
            this.cbo_Normbedingungen.Text = GetNormbedingungenString(Konfig.Normbedingungen);

            // Totaliser and pulse output share the same subset of assignment entries.
            indizes = new byte[] {2, 4, 6};
			// Totaliser and pulse output each get their own list built from entries 2, 4 and 6 of
			// the assignment arrays. Each list is then set from its own Konfig field.
			InitComboBoxDeEnIndizes(cbo_ZuordnungTotalisator, ZuordnungIndexDE, ZuordnungIndexEN, indizes);
			cbo_ZuordnungTotalisator.Text = GetZuordnungString(Konfig.ZuordnungTotalisator);
			
			// The same subset is assigned again here, so this list matches the totaliser list even
			// if the array above is changed.
			indizes = new byte[] {2, 4, 6};
			InitComboBoxDeEnIndizes (cbo_ZuordnungPulsausgang, ZuordnungIndexDE, ZuordnungIndexEN, indizes);
			cbo_ZuordnungPulsausgang.Text = GetZuordnungString(Konfig.ZuordnungPulsausgang);
			
			// Entries appear in indizes order. With {4, 5, 3}, GeschwindigkeitIndex[4] is the
			// first item and GeschwindigkeitIndex[3] the last.
			indizes = new byte[] {4, 5, 3};
			InitComboBoxIndizes(cbo_Normgeschwindigkeit, GeschwindigkeitIndex, indizes);
			// Konfig.Einheiten holds one unit code per quantity. Slot 7 feeds standard speed and
			// slot 8 operating speed. Slots 1 to 6 feed the volume, flow and mass lists below,
			// slot 9 temperature and slot 15 pressure.
			cbo_Normgeschwindigkeit.Text = GetGeschwindigkeitString(Konfig.Einheiten[7]);

			indizes = new byte[] {1, 2};
			InitComboBoxIndizes(cbo_Betriebsgeschwindigkeit, GeschwindigkeitIndex, indizes);
			cbo_Betriebsgeschwindigkeit.Text = GetGeschwindigkeitString(Konfig.Einheiten[8]);

			// VolumenstromIndex is split between three lists: {4, 5, 6, 9} for standard volume
			// flow, {1, 2, 3, 8} for operating volume flow and {7, 10} for mass flow. A unit code
			// therefore only shows in the list whose subset contains it.
			indizes = new byte[] {4, 5, 6, 9};
			InitComboBoxIndizes(cbo_Normvolumenstrom, VolumenstromIndex, indizes);
			cbo_Normvolumenstrom.Text = GetDurchflussString(Konfig.Einheiten[1]);
			
			// VolumenIndex is split the same way: {1, 2, 3} for standard volume, {6, 7, 8} for
			// operating volume and {5, 4} for mass.
			indizes = new byte[] {1, 2, 3};
			InitComboBoxIndizes(cbo_Normvolumen, VolumenIndex, indizes);
			cbo_Normvolumen.Text = GetMengeString(Konfig.Einheiten[2]);
			
			indizes = new byte[] {1, 2, 3, 8};
			InitComboBoxIndizes(cbo_Betriebsvolumenstrom, VolumenstromIndex, indizes);
			cbo_Betriebsvolumenstrom.Text = GetDurchflussString(Konfig.Einheiten[5]);
			
			indizes = new byte[] {6, 7, 8};
			InitComboBoxIndizes(cbo_Betriebsvolumen, VolumenIndex, indizes);
			cbo_Betriebsvolumen.Text = GetMengeString(Konfig.Einheiten[6]);
			
			// Mass flow offers only two units, entries 7 and 10 of VolumenstromIndex.
			indizes = new byte[] {7, 10};
			InitComboBoxIndizes(cbo_Massenstrom, VolumenstromIndex, indizes);
			cbo_Massenstrom.Text = GetDurchflussString(Konfig.Einheiten[3]);
			
			indizes = new byte[] {5, 4};
			// With {5, 4}, VolumenIndex[5] is listed before VolumenIndex[4], the reverse of array
			// order.
			InitComboBoxIndizes(cbo_Masse, VolumenIndex, indizes);
			cbo_Masse.Text = GetMengeString(Konfig.Einheiten[4]);
			
			indizes = new byte[] {1, 2, 3};
			InitComboBoxIndizes(cbo_Temperatur, TemperaturIndex, indizes);
			cbo_Temperatur.Text = GetTemperaturString(Konfig.Einheiten[9]);

			indizes = new byte[] {1, 2};
			// Pressure offers DruckIndex[1] and DruckIndex[2]; its unit comes from Einheiten[15].
			InitComboBoxIndizes(cbo_Druck, DruckIndex, indizes);
			cbo_Druck.Text = GetDruckString(Konfig.Einheiten[15]);

			// Switching outputs may be assigned entries 1, 3, 5, 7, 8 and 9, one more than the
			// flow analogue output below, which stops at 8.
			InitLabel(lbl_Schaltausgang1_Zuordnung, "Zuordnung", "Assignment");
			// Both switching outputs use this same indizes array, so it must not be reassigned
			// between the two calls.
			indizes = new byte[] {1, 3, 5, 7, 8, 9};
			InitComboBoxDeEnIndizes(cbo_Schaltausgang1_Zuordnung, ZuordnungIndexDE, ZuordnungIndexEN, indizes);
			cbo_Schaltausgang1_Zuordnung.Text = GetZuordnungString(Konfig.ZuordnungSchaltausgang1);

			InitLabel(lbl_Schaltausgang2_Zuordnung, "Zuordnung", "Assignment");
			// This call reuses the indizes assigned before output 1, so both switching outputs
			// list the same entries in the same order.
			InitComboBoxDeEnIndizes(cbo_Schaltausgang2_Zuordnung, ZuordnungIndexDE, ZuordnungIndexEN, indizes);
			cbo_Schaltausgang2_Zuordnung.Text = GetZuordnungString(Konfig.ZuordnungSchaltausgang2);
			
			InitLabel(lbl_Schaltausgang1_Logik, "Logik", "Logic");
			// The logic and analogue-mode lists are not refilled here, so only their selected text
			// is refreshed from Konfig.
			cbo_Schaltausgang1_Logik.Text = GetSchaltausgangLogikString(Konfig.Schaltausgang1Logik);
			
			InitLabel(lbl_Schaltausgang2_Logik, "Logik", "Logic");
			cbo_Schaltausgang2_Logik.Text = GetSchaltausgangLogikString(Konfig.Schaltausgang2Logik);

			// The flow analogue output lists assignment entries 1, 3, 5, 7 and 8.
			indizes = new byte[] {1, 3, 5, 7, 8};
            InitComboBoxDeEnIndizes(cbo_AnaOut_Stroemung_Zuordnung, ZuordnungIndexDE, ZuordnungIndexEN, indizes);
            cbo_AnaOut_Stroemung_Zuordnung.Text = GetZuordnungString(Konfig.ZuordnungAnalogausgang1);

            // With a single index, the temperature analogue output's list has exactly one item,
            // assignment entry 9.
            indizes = new byte[] {9};
            InitComboBoxDeEnIndizes(cbo_AnaOut_Temperatur_Zuordnung, ZuordnungIndexDE, ZuordnungIndexEN, indizes);
            cbo_AnaOut_Temperatur_Zuordnung.Text = GetZuordnungString(Konfig.ZuordnungAnalogausgang2);
            
            cbo_AnaOut_Stroemung_Modus.Text = GetAnaOutModusString(Konfig.Analogausgang1Modus);

            cbo_AnaOut_Temperatur_Modus.Text = GetAnaOutModusString(Konfig.Analogausgang2Modus);            
	
			// The analogue error-signal lists take every non-empty, non-RESERVE entry, so no
			// indizes subset applies. Both outputs share one pair of arrays.
			InitComboBoxDeEn(cbo_AnaOut_Stroemung_Fehlermeldung, AnaOutFehlermeldungIndexDE, AnaOutFehlermeldungIndexEN);
			cbo_AnaOut_Stroemung_Fehlermeldung.Text = GetAnaOutFehlermeldungString((Konfig.Analogausgang1Fehlermeldung));

			InitComboBoxDeEn(cbo_AnaOut_Temperatur_Fehlermeldung, AnaOutFehlermeldungIndexDE, AnaOutFehlermeldungIndexEN);
			cbo_AnaOut_Temperatur_Fehlermeldung.Text = GetAnaOutFehlermeldungString((Konfig.Analogausgang2Fehlermeldung));

			// comboBox21 is filled from the Fehlermeldeausgang arrays and set from
			// Konfig.FehlerausgangModus.
			InitComboBoxDeEn(comboBox21, FehlermeldeausgangIndexDE, FehlermeldeausgangIndexEN);
			comboBox21.Text = GetFehlermeldeausgangString(Konfig.FehlerausgangModus);
			
			InitComboBoxDeEn(comboBox16, ZuordnungDisplayIndexDE, ZuordnungDisplayIndexEN);
			comboBox16.Text = GetDisplayZeileString(Konfig.ZuordnungDisplayZeile1);
			
			InitComboBoxDeEn(comboBox15, ZuordnungDisplayIndexDE, ZuordnungDisplayIndexEN);
			comboBox15.Text = GetDisplayZeileString(Konfig.ZuordnungDisplayZeile2);
			
			InitComboBoxDeEn(comboBox18, ZuordnungDisplayIndexDE, ZuordnungDisplayIndexEN);
			comboBox18.Text = GetDisplayZeileString(Konfig.ZuordnungDisplayZeile3);
			
			InitComboBoxDeEn(comboBox17, ZuordnungDisplayIndexDE, ZuordnungDisplayIndexEN);
			comboBox17.Text = GetDisplayZeileString(Konfig.ZuordnungDisplayZeile4);

			// comboBox19 holds the backlight setting and comboBox20 the display language; both use
			// the same fill-then-select steps as the lists above.
			InitComboBoxDeEn(comboBox19, DisplayBeleuchtungIndexDE, DisplayBeleuchtungIndexEN);
			comboBox19.Text = GetDisplayBeleuchtungString(Konfig.DisplayBeleuchtung);
			
			InitComboBoxDeEn(comboBox20, DisplaySpracheIndexDE, DisplaySpracheIndexEN);
			comboBox20.Text = GetDisplaySpracheString(Konfig.DisplaySprache);

        //TabPage3

            //Reiter Betrieb
			
            this.ReiterBetriebTexte();
            

            //Reiter Info
			
			if(SprachePCSoftware != 0)
			{
                // These captions are set directly instead of through InitLabel and InitButton. The
                // German and English blocks must therefore list the same controls, or a control
                // keeps the other language's text.
                btn_ExportStarten.Text = " Export starten";
                btn_ExportBeenden.Text = " Export beenden";
				
				// button28 is the readout-interval set button and keeps the leading-space style of
				// the other buttons.
				button28.Text = " setzen";
				
				label56.Text = " Ausleseintervall";
				label62.Text = " Aktuelle Messwerte";
				label86.Text = " Status Schaltausgänge";
				label101.Text = " Status Fehlermeldeausgang";
				label102.Text = " Schleichmengenunterdrückung";
				label105.Text = " Nullpunktabgleich";
				label110.Text = " letzter aufgetretener Fehler";
				
				// Label57 and label138 both read "Sekunden" and sit next to the current and new
				// readout interval.
				label57.Text = "Sekunden";
				label87.Text = "Schaltausgang 1";
				label92.Text = "Schaltausgang 2";
				label100.Text = "Fehlermeldeausgang";
				label97.Text = "aktuelle Einstellung";
				label103.Text = "Unterdrückung setzen";
				label106.Text = "nur nutzbar, wenn Schleichmengenunterdrückung deaktiviert";
				label107.Text = "Nullpunktabgleich durchführen (Achtung! Bitte Anleitung beachten)";
				
				label136.Text = "aktuelle Einstellung";
				label137.Text = "Ausleseintervall setzen";
				label138.Text = "Sekunden";
				
				button23.Text = " durchführen";
                button24.Text = " zurücksetzen";
			}

			
            // English counterpart of the block above. It covers exactly the same controls, so a
            // language switch replaces every one of these texts.
            if (SprachePCSoftware == 0)
            {
                btn_ExportStarten.Text = " Start export";
                btn_ExportBeenden.Text = " Stop export";
				
				button28.Text = " Set";
				
				label56.Text = " Readout interval";
				label62.Text = " Measured values - actual";
				label86.Text = " Switching outputs - status";
				label101.Text = " Error output - status";
				label102.Text = " Low flow suppression";
				label105.Text = " Zero point adjustment";
				label110.Text = " Last error occurred";
				
				label57.Text = "Seconds";
				label87.Text = "Switching output 1";
				label92.Text = "Switching output 2";
				label100.Text = "Error output";
				label97.Text = "Actual setting";
				label103.Text = "Set suppression";
				label106.Text = "Only available, if low flow suppression is deactivated";
				label107.Text = "Perform zero point adjustment (Caution! Please observe manual)";
				
				label136.Text = "Actual setting";
				label137.Text = "Set readout interval";
				label138.Text = "Seconds";
				
				button23.Text = " Perform";
                button24.Text = " Reset";
            }

            // Called after the operation-tab texts and before the visualisation tab is rebuilt.
            this.LetzterFehlerTexte();

            //Reiter Visualisierung Texte

            this.InitReiterVisualisierung();
        }

        /// <summary>
        /// The texts are rebuilt first and the units are set afterwards, so that unit settings are
        /// applied to the freshly filled lists.
        /// </summary>
        public void SpracheUmschalten()
        {
             // SprachePCSoftware is only read here, never changed, so the caller must set the new
             // language before calling this method.
             this.InitialisierungTexte();
             this.EinheitenSetzen();
        }
        /// <summary>
        /// The chosen text gets Zusatz appended unchanged. For example, ("Druck", "Pressure", " 1")
        /// gives "Druck 1" in German and "Pressure 1" in English.
        /// </summary>
        public string GetLabelStringZusatz(string TextDE, string TextEN, string Zusatz)
        {
            if (SprachePCSoftware != 0)
            {
                return TextDE + Zusatz;
            }

            else
            {
                return TextEN + Zusatz;
            }
        }

      
        public string GetLabelString(string TextDE, string TextEN)
        {
            // Passing an empty suffix returns just the chosen text.
            return GetLabelStringZusatz(TextDE, TextEN, "");
        }

        /// <summary>
        /// Refills argCbo with the entries of argTexte in array order. For example, {"", "A",
        /// "RESERVE", "B"} gives the list A, B, so A sits at list position 0 although it is array
        /// entry 1.
        /// </summary>
        public void InitComboBox(ComboBox argCbo, string[] argTexte)
		{
        // The selected position is saved before the list is refilled so the same entry stays
        // chosen in the new language; this only holds if both language arrays have their entries
        // in the same order.
        int indexVorher = argCbo.SelectedIndex;
        argCbo.Items.Clear();
		int i = 0;
        // A do-while body always runs once, so this guard keeps an empty array from reading
        // argTexte[0]. An empty array leaves the list empty.
        if (0 < argTexte.Length)
        {
            do
            {
                // Empty and "RESERVE" entries are skipped, so list positions shift relative to
                // array positions; a selection saved before the refill still matches only while
                // the skipped entries stay in the same places.
                if ((argTexte[i] != "") && (argTexte[i] != ("RESERVE")))
                {
                    argCbo.Items.Add(argTexte[i]);
                }
                i = i + 1;
            }
            while (i < argTexte.Length);
        }
        // Setting SelectedIndex to -1 leaves nothing selected, so an empty selection survives the
        // refill. An index past the new item count throws ArgumentOutOfRangeException.
        argCbo.SelectedIndex = indexVorher;
		}

        public void InitComboBoxDeEn(ComboBox argCbo, string[] argTexteDE, string[] argTexteEN)
		{
        // The language test chooses which whole array is passed on. Position-based selection only
        // survives the switch if both arrays hold their entries in the same order.
        if (SprachePCSoftware != 0)
        {
            this.InitComboBox(argCbo, argTexteDE);
        }
        else
        {
            this.InitComboBox(argCbo, argTexteEN);
        }
		}

        public void InitLabel(Label argLabel, string argTextDE, string argTextEN)
		{
        // Same language test as everywhere else in the file: nonzero gives the German text, zero
        // gives the English one.
        if(SprachePCSoftware != 0)
        {
            argLabel.Text = argTextDE;
        }
        else
        {
            argLabel.Text = argTextEN;
        }
		}

        /// <summary>
        /// Rebuilds the texts of the visualisation tab: reset buttons, headings, tooltips, and the
        /// two quantity lists taken from the operation tab's measured-value choices.
        /// </summary>
        public void InitReiterVisualisierung()
        {

            // Both visualisation reset buttons carry the same caption.
            InitButton(button25, " Zurücksetzen", " Reset");
            InitButton(button26, " Zurücksetzen", " Reset");
		
            InitLabel(label111, " Visualisierung oben", " Visualisation top");
			InitLabel(label112, " Visualisierung unten", " Visualisation bottom");
			
			InitLabel(label132, "Messwert", "Measured value");
			InitLabel(label133, "Messwert", "Measured value");
			
			// In both languages "\r\n" splits each tooltip into two lines, and both picture boxes
			// get the same text.
			if (SprachePCSoftware != 0)
			{
				toolTip1.SetToolTip(this.pictureBox4, "Für die Visualisierung stehen die im Reiter Betrieb\r\ngewählten Größen zur Verfügung");
				toolTip1.SetToolTip(this.pictureBox11, "Für die Visualisierung stehen die im Reiter Betrieb\r\ngewählten Größen zur Verfügung");
            }
			else

			{
				toolTip1.SetToolTip(this.pictureBox4, "The quantities selected in the Operation tab\r\nare available for the visualisation");
				toolTip1.SetToolTip(this.pictureBox11, "The quantities selected in the Operation tab\r\nare available for the visualisation");
            }

            // The index is read before Clear, because clearing the items resets the selection.
            int indexOben = cbo_VisualisierungOben.SelectedIndex;
            cbo_VisualisierungOben.Items.Clear();
            // The choices here are built from the texts that cbo_Messwert1 to 4 currently show, so
            // ReiterBetriebTexte must have refilled those lists in the new language first;
            // InitialisierungTexte calls it before this method.
            this.ComboAdd(cbo_VisualisierungOben, cbo_Messwert1.Text);
            this.ComboAdd(cbo_VisualisierungOben, cbo_Messwert2.Text);
            this.ComboAdd(cbo_VisualisierungOben, cbo_Messwert3.Text);
            this.ComboAdd(cbo_VisualisierungOben, cbo_Messwert4.Text);
            // The saved position is restored into the rebuilt list. It refers to the same Messwert
            // slot (1 to 4), whatever that slot now shows.
            this.cbo_VisualisierungOben.SelectedIndex = indexOben;
            // The bottom list follows the same save, clear, rebuild and restore steps as the top
            // list.
            int indexUnten = cbo_VisualisierungUnten.SelectedIndex;
            cbo_VisualisierungUnten.Items.Clear();
            this.ComboAdd(cbo_VisualisierungUnten, cbo_Messwert1.Text);
            this.ComboAdd(cbo_VisualisierungUnten, cbo_Messwert2.Text);
            this.ComboAdd(cbo_VisualisierungUnten, cbo_Messwert3.Text);
            this.ComboAdd(cbo_VisualisierungUnten, cbo_Messwert4.Text);
            this.cbo_VisualisierungUnten.SelectedIndex = indexUnten;
            // The visualisations are reset after the lists are refilled, so any selection shown
            // before a language switch is cleared.
            VisualisierungAlleZuruecksetzen();
        }

 
        #region Überladungen für Indizes

        /// <summary>
        /// Same language test as InitLabel, applied to a button caption.
        /// </summary>
        public void InitButton(Button argButton, string argTextDE, string argTextEN)
		{
		if(SprachePCSoftware != 0)
		{
			argButton.Text = argTextDE;
		}
		else
		{
			argButton.Text = argTextEN;
		}
		}
		
		/// <summary>
		/// Chooses the language array and hands on the same argIndizes, so both languages show the
		/// same entries in the same order.
		/// </summary>
		public void InitComboBoxDeEnIndizes(ComboBox argCbo, string[] argTexteDE, string[] argTexteEN, byte[] argIndizes)
		{
		if (SprachePCSoftware != 0)
		{
			InitComboBoxIndizes(argCbo, argTexteDE, argIndizes);
		}
		else
		{
			InitComboBoxIndizes(argCbo, argTexteEN, argIndizes);
		}
		}
		
        /// <summary>
        /// Unlike InitComboBox, empty or RESERVE entries are not filtered here; whatever text sits
        /// at each chosen index is added, and a repeated index adds a duplicate item.
        /// </summary>
        public void InitComboBoxIndizes(ComboBox argCbo, string[] argTexte, byte[] argIndizes)
		{
			// The old list position is restored after the refill, so the same indizes array must
			// be used on every call for a control, or the selection jumps to another unit.
			int indexVorher = argCbo.SelectedIndex;
			argCbo.Items.Clear();
			int i = 0;
            // As in InitComboBox, this guard keeps the do-while from reading argIndizes[0] when
            // the array is empty.
            if (0 < argIndizes.Length)
            {
                do
                {
                    // Each index picks an entry from argTexte, so the order of indizes sets the
                    // order shown. For example, {5, 4} puts argTexte[5] first and argTexte[4]
                    // second. An index past the end of argTexte throws IndexOutOfRangeException.
                    argCbo.Items.Add(argTexte[(argIndizes[i])]);
                    i = i + 1;
                }
                while (i < argIndizes.Length);
            }
            // The restored position counts within the indizes subset. Position 1 in a list built
            // from {4, 5, 3} is argTexte[5] in either language.
            argCbo.SelectedIndex = indexVorher;
		}
		#endregion

        /// <summary>
        /// Refills the four measured-value lists and the reset captions of the operation tab, then
        /// refreshes its status.
        /// </summary>
        public void ReiterBetriebTexte()
        {
			// All four measured-value lists are built from this one array, so they hold identical
			// entries, and each keeps its own selected position.
			indizes = new byte[] {1, 3, 5, 7, 8, 9, 10};
			InitComboBoxDeEnIndizes(cbo_Messwert1, ZuordnungIndexDE, ZuordnungIndexEN, indizes);
			InitComboBoxDeEnIndizes(cbo_Messwert2, ZuordnungIndexDE, ZuordnungIndexEN, indizes);
			InitComboBoxDeEnIndizes(cbo_Messwert3, ZuordnungIndexDE, ZuordnungIndexEN, indizes);
			InitComboBoxDeEnIndizes(cbo_Messwert4, ZuordnungIndexDE, ZuordnungIndexEN, indizes);


            // Each of the four measured values has its own MAX and MIN reset button, all with the
            // same caption.
            InitButton(btn_Reset_MAX_1, " Zurücksetzen", " Reset");
            InitButton(btn_Reset_MIN_1, " Zurücksetzen", " Reset");

            InitButton(btn_Reset_MAX_2, " Zurücksetzen", " Reset");
            InitButton(btn_Reset_MIN_2, " Zurücksetzen", " Reset");

            InitButton(btn_Reset_MAX_3, " Zurücksetzen", " Reset");
            InitButton(btn_Reset_MIN_3, " Zurücksetzen", " Reset");

            InitButton(btn_Reset_MAX_4, " Zurücksetzen", " Reset");
            InitButton(btn_Reset_MIN_4, " Zurücksetzen", " Reset");

            // The four totaliser reset buttons use the same caption as the MAX and MIN buttons
            // above.
            InitButton(btn_Totalisator_Reset_1, " Zurücksetzen", " Reset");
            InitButton(btn_Totalisator_Reset_2, " Zurücksetzen", " Reset");
            InitButton(btn_Totalisator_Reset_3, " Zurücksetzen", " Reset");
            InitButton(btn_Totalisator_Reset_4, " Zurücksetzen", " Reset");

            // The low-flow-suppression unit list is only filled for device variants 4 and above;
            // for lower variants it keeps its earlier contents.
            if((GeraetevarianteVerbunden >= 4))
            {
			//Einheit Schleichmengenunterdrückung anzeigen
				InitComboBoxDeEn(cbo_Schleichmengenunterdrueckung, SchleichmengenunterdrueckungIndexDE, SchleichmengenunterdrueckungIndexEN);
            }

			// Called last, after every list and caption of this tab has its new language.
			this.ReiterBetriebStatusAktualisieren();
        }
        /// <summary>
        /// Same language test as InitLabel, applied to a group box caption.
        /// </summary>
        public void InitGroupBoxDeEn(GroupBox argGrp, string argTexteDE, string argTexteEN)
        {
            if (SprachePCSoftware != 0)
            {
                argGrp.Text = argTexteDE;

            }
            else
            {
                argGrp.Text = argTexteEN;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no components, so it is checked before
            // disposing.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // base.Dispose runs on every call, also when disposing is false, so the form's own
            // cleanup is never skipped.
            base.Dispose(disposing);
        }
	}
}
