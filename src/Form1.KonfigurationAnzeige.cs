/*
 * Controls the configuration page of the form. It greys controls in or out, clears every
 * configuration input, and rewrites the captions that carry a unit. EinAusgrauenKonfiguration
 * first derives GeraetCA from GeraetevarianteGeladen. It then gives every configuration control
 * the same Enabled flag and afterwards switches selected controls off again, based on the loaded
 * variant and Konfig.Sensortyp. AllesLoeschenAusserGeraetevariante empties selections and texts
 * but leaves Enabled states alone. EinheitenSetzen builds the German/English captions of the
 * output fields through GetLabelStringZusatz and the unit getters.
 */
using System.Windows.Forms;





namespace ProjektXPCSoftware
{
    public partial class Form1 : Form
    {
        #region Konfiguration

        //Konfiguration >>> Ausgänge und Schaltpunkte

        #region EinAusgrauenKonfiguration        
        public void EinAusgrauenKonfiguration(bool enabled)
        {
            // GeraetCA is recomputed on every call and does not depend on the enabled flag:
            // variants 4, 5, 6 and 7 give 1, any other value gives 0. For example, variant 5
            // yields 1 and variant 3 yields 0.
            if (GeraetevarianteGeladen == 4 ||
                GeraetevarianteGeladen == 5 ||
                GeraetevarianteGeladen == 7 ||
                GeraetevarianteGeladen == 6)
                GeraetCA = 1;
            else
                GeraetCA = 0;

            // From here on every control simply takes the flag. The variant-specific block near
            // the end of the method can only set controls to false, so it must stay after these
            // blanket assignments; moved before them, it would be overwritten and unsupported
            // fields would become editable again.
            btn_Plausibilitaetscheck.Enabled = enabled;
            btn_Speichern.Enabled = enabled;
            btn_Loeschen.Enabled = enabled;
            btn_PC_Sensor.Enabled = enabled;
            btn_Werkseinstellungen.Enabled = enabled;


            cbo_Sensortyp.Enabled = enabled;
            cbo_Sensoradapter.Enabled = enabled;
            txt_Rohrinnendurchmesser.Enabled = enabled;
            txt_CWert.Enabled = enabled;
            txt_TWert.Enabled = enabled;
            txt_Leitungsdruck.Enabled = enabled;
            cbo_Medium.Enabled = enabled;
            cbo_Normbedingungen.Enabled = enabled;
            cbo_ZuordnungTotalisator.Enabled = enabled;
            lbl_ZuordnungTotalisator.Enabled = enabled;
            cbo_ZuordnungPulsausgang.Enabled = enabled;
            lbl_ZuordnungPulsausgang.Enabled = enabled;
            txt_Mittelwertbildung.Enabled = enabled;
            txt_Korrekturfaktor.Enabled = enabled;


            // These numbered labels are toggled together with their fields. Several of them
            // (label11, label12, label13, label20, label22) are switched off again further down
            // together with the field they stand next to.
            label11.Enabled = enabled;
            label12.Enabled = enabled;
            label13.Enabled = enabled;
            label14.Enabled = enabled;
            label17.Enabled = enabled;
            label20.Enabled = enabled; label22.Enabled = enabled;
            label43.Enabled = enabled;
            label44.Enabled = enabled;
            label135.Enabled = enabled;

            cbo_Normvolumenstrom.Enabled = enabled;
            lbl_Normvolumenstrom.Enabled = enabled;
            cbo_Normvolumen.Enabled = enabled;
            lbl_Normvolumen.Enabled = enabled;


            cbo_Massenstrom.Enabled = enabled;
            lbl_Massenstrom.Enabled = enabled;
            cbo_Masse.Enabled = enabled;
            lbl_Masse.Enabled = enabled;


            cbo_Betriebsvolumenstrom.Enabled = enabled;
            lbl_Betriebsvolumenstrom.Enabled = enabled;

            cbo_Betriebsvolumen.Enabled = enabled;
            lbl_Betriebsvolumen.Enabled = enabled;

            cbo_Normgeschwindigkeit.Enabled = enabled;
            lbl_Normgeschwindigkeit.Enabled = enabled;

            cbo_Betriebsgeschwindigkeit.Enabled = enabled;
            lbl_Betriebsgeschwindigkeit.Enabled = enabled;

            cbo_Temperatur.Enabled = enabled;
            lbl_Temperatur.Enabled = enabled;

            cbo_Druck.Enabled = enabled;
            lbl_Druck.Enabled = enabled;


            //Konfiguration >>> Ausgänge und Schaltpunkte
            #region Ausgänge und Schaltpunkte

            //Schaltausgang1 - Bereich  ========================

            grp_Schaltausgang1.Enabled = enabled;

            // Each switching output sets both its group box and every child control with its
            // caption.
            cbo_Schaltausgang1_Zuordnung.Enabled = enabled;
            lbl_Schaltausgang1_Zuordnung.Enabled = enabled;

            cbo_Schaltausgang1_Logik.Enabled = enabled;
            lbl_Schaltausgang1_Logik.Enabled = enabled;

            txt_Schaltausgang1_Schaltpunkt.Enabled = enabled;
            lbl_Schaltausgang1_Schaltpunkt.Enabled = enabled;

            txt_Schaltausgang1_Hysterese.Enabled = enabled;
            lbl_Schaltausgang1_Hysterese.Enabled = enabled;

            //Schaltausgang2 - Bereich  ========================

            grp_Schaltausgang2.Enabled = enabled;

            cbo_Schaltausgang2_Zuordnung.Enabled = enabled;
            lbl_Schaltausgang2_Zuordnung.Enabled = enabled;

            cbo_Schaltausgang2_Logik.Enabled = enabled;
            lbl_Schaltausgang2_Logik.Enabled = enabled;

            txt_Schaltausgang2_Schaltpunkt.Enabled = enabled;
            lbl_Schaltausgang2_Schaltpunkt.Enabled = enabled;

            txt_Schaltausgang2_Hysterese.Enabled = enabled;
            lbl_Schaltausgang2_Hysterese.Enabled = enabled;

            //Analogausgang Strömung - Bereich  ========================

            grp_AnaOut_Stroemung.Enabled = enabled;

            // The flow analog output block toggles assignment, mode, error signal, start value and
            // end value, each with its caption.
            cbo_AnaOut_Stroemung_Zuordnung.Enabled = enabled;
            lbl_AnaOut_Stroemung_Zuordnung.Enabled = enabled;

            cbo_AnaOut_Stroemung_Modus.Enabled = enabled;
            lbl_AnaOut_Stroemung_Modus.Enabled = enabled;

            cbo_AnaOut_Stroemung_Fehlermeldung.Enabled = enabled;
            lbl_AnaOut_Stroemung_Fehlermeldung.Enabled = enabled;

            txt_AnaOut_Stroemung_Anfangswert.Enabled = enabled;
            lbl_AnaOut_Stroemung_Anfangswert.Enabled = enabled;

            txt_AnaOut_Stroemung_Endwert.Enabled = enabled;
            lbl_AnaOut_Stroemung_Endwert.Enabled = enabled;

            //Analogausgang Temperatur - Bereich  /////////////////////////////

            grp_AnaOut_Temperatur.Enabled = enabled;

            // Only the caption of the temperature assignment is set here. Its combo box is not in
            // the blanket block and ends up disabled unconditionally at the end of the method.
            lbl_AnaOut_Temperatur_Zuordnung.Enabled = enabled;

            cbo_AnaOut_Temperatur_Modus.Enabled = enabled;
            lbl_AnaOut_Temperatur_Modus.Enabled = enabled;

            cbo_AnaOut_Temperatur_Fehlermeldung.Enabled = enabled;
            lbl_AnaOut_Temperatur_Fehlermeldung.Enabled = enabled;

            txt_AnaOut_Temperatur_Anfangswert.Enabled = enabled;
            lbl_AnaOut_Temperatur_Anfangswert.Enabled = enabled;

            txt_AnaOut_Temperatur_Endwert.Enabled = enabled;
            lbl_AnaOut_Temperatur_Endwert.Enabled = enabled;
            //Pulsausgang /////////////////////////////

            textBox13.Enabled = enabled;
            // The pulse output fields and their captions follow the flag like the rest; label131
            // is the caption whose text EinheitenSetzen rewrites.
            comboBox21.Enabled = enabled;
            label51.Enabled = enabled;

            label131.Enabled = enabled;

            //Hardware und Software Informationen /////////////////////////////
            comboBox15.Enabled = enabled;
            // The hardware and software combos comboBox15 to comboBox20 and their labels label37
            // to label42 are only left enabled for variant 6; see the restriction block below.
            comboBox16.Enabled = enabled;
            comboBox17.Enabled = enabled;
            comboBox18.Enabled = enabled;
            comboBox19.Enabled = enabled;
            comboBox20.Enabled = enabled;


            label37.Enabled = enabled;
            label38.Enabled = enabled;
            label39.Enabled = enabled;
            label40.Enabled = enabled;
            label41.Enabled = enabled;
            label42.Enabled = enabled;


            //Anpassungen je nach Ausführung />>>>>>>>>>>>>>>>>>>>>>


            if (GeraetevarianteGeladen != 4 &&
                !(GeraetevarianteGeladen == 6 && (Konfig.Sensortyp == 4 ||
                                                  Konfig.Sensortyp == 7)))
            {
                // The sensor adapter stays usable only for variant 4, or for variant 6 with
                // Sensortyp 4 or 7. In every other case its selection is cleared as well as
                // disabled, and this happens even when enabled is true. For example, variant 6
                // with Sensortyp 5 loses its adapter selection.
                cbo_Sensoradapter.SelectedIndex = -1;
                cbo_Sensoradapter.Enabled = (false);
                label22.Enabled = false; // Sensoradapter
            }

            // Sensor type, the C and T values and the hardware/software combos can only be edited
            // on variant 6. For all other variants they are forced off here, but unlike the
            // adapter their contents are kept.
            if (GeraetevarianteGeladen != 6)
            {
                cbo_Sensortyp.Enabled = (false);
                label11.Enabled = false;
                comboBox15.Enabled = false;
                comboBox16.Enabled = false;
                comboBox17.Enabled = false;
                comboBox18.Enabled = false;
                comboBox19.Enabled = false;
                comboBox20.Enabled = false;
                label37.Enabled = false;
                label38.Enabled = false;
                label39.Enabled = false;
                label40.Enabled = false;
                label41.Enabled = false;
                label42.Enabled = false;
                txt_CWert.Enabled = false;
                txt_TWert.Enabled = false;
                label12.Enabled = false;
                label13.Enabled = false;
            }

            // The pipe inner diameter is editable for variants 5 and 7, and for variant 6 with
            // Sensortyp 5, 6, 8 or 9. Otherwise the text box is disabled and emptied. For example,
            // variant 6 with Sensortyp 7 takes this branch and loses its diameter text, while
            // variant 6 with Sensortyp 8 skips it.
            if (GeraetevarianteGeladen != 5 && GeraetevarianteGeladen != 7 &&
                !(GeraetevarianteGeladen == 6 && Konfig.Sensortyp >= 5 && Konfig.Sensortyp <= 6) &&
                !(GeraetevarianteGeladen == 6 && Konfig.Sensortyp >= 8 && Konfig.Sensortyp <= 9))
            {
                txt_Rohrinnendurchmesser.Enabled = (false);
                txt_Rohrinnendurchmesser.Text = "";
                label20.Enabled = false;
            }

            // The temperature analog output assignment is disabled whatever the flag or variant,
            // yet AllesLoeschenAusserGeraetevariante still resets its selection.
            cbo_AnaOut_Temperatur_Zuordnung.Enabled = false;
            lbl_AnaOut_Temperatur_Zuordnung.Enabled = false;
            //Anpassungen je nach Ausführung <<<<<<<<<<<<<<<<<<<<<

            #endregion

        }
        #endregion 

        #region AllesLoeschenAusserGeraetevariante       
        /// <summary>
        /// Resets every configuration input: combo boxes go to SelectedIndex -1 (no selection) and
        /// text boxes to an empty string. Enabled states are not touched, so calling this on a
        /// greyed-out page keeps it greyed out.
        /// </summary>
        public void AllesLoeschenAusserGeraetevariante()
        {
            // AlleKonfigLabelsSchwarzeSchrift runs before any field is cleared.
            AlleKonfigLabelsSchwarzeSchrift();
            cbo_Sensortyp.SelectedIndex = -1;
            cbo_Sensoradapter.SelectedIndex = -1;
            txt_Rohrinnendurchmesser.Text = "";
            txt_CWert.Text = "";
            txt_TWert.Text = "";
            txt_Leitungsdruck.Text = "";
            cbo_Medium.SelectedIndex = -1;
            cbo_Normbedingungen.SelectedIndex = -1;
            cbo_ZuordnungTotalisator.SelectedIndex = -1;
            cbo_ZuordnungPulsausgang.SelectedIndex = -1;
            txt_Mittelwertbildung.Text = "";
            txt_Korrekturfaktor.Text = "";


            cbo_Normvolumenstrom.SelectedIndex = -1;
            cbo_Normvolumen.SelectedIndex = -1;

            cbo_Massenstrom.SelectedIndex = -1;
            cbo_Masse.SelectedIndex = -1;

            cbo_Betriebsvolumenstrom.SelectedIndex = -1;
            cbo_Betriebsvolumen.SelectedIndex = -1;

            cbo_Normgeschwindigkeit.SelectedIndex = -1;
            cbo_Betriebsgeschwindigkeit.SelectedIndex = -1;

            cbo_Temperatur.SelectedIndex = -1;
            cbo_Druck.SelectedIndex = -1;

            //Konfiguration >>> Ausgänge und Schaltpunkte
            #region Ausgänge und Schaltpunkte

            //Schaltausgang1 - Bereich  ========================



            cbo_Schaltausgang1_Zuordnung.SelectedIndex = -1;


            cbo_Schaltausgang1_Logik.SelectedIndex = -1;


            txt_Schaltausgang1_Schaltpunkt.Text = "";


            txt_Schaltausgang1_Hysterese.Text = "";


            //Schaltausgang2 - Bereich  ========================



            cbo_Schaltausgang2_Zuordnung.SelectedIndex = -1;


            cbo_Schaltausgang2_Logik.SelectedIndex = -1;


            txt_Schaltausgang2_Schaltpunkt.Text = "";


            txt_Schaltausgang2_Hysterese.Text = "";


            //Analogausgang Strömung - Bereich  ========================

            cbo_AnaOut_Stroemung_Zuordnung.SelectedIndex = -1;


            cbo_AnaOut_Stroemung_Modus.SelectedIndex = -1;


            cbo_AnaOut_Stroemung_Fehlermeldung.SelectedIndex = -1;


            txt_AnaOut_Stroemung_Anfangswert.Text = "";


            txt_AnaOut_Stroemung_Endwert.Text = "";

            //Analogausgang Temperatur - Bereich  /////////////////////////////

            cbo_AnaOut_Temperatur_Zuordnung.SelectedIndex = -1;


            cbo_AnaOut_Temperatur_Modus.SelectedIndex = -1;


            cbo_AnaOut_Temperatur_Fehlermeldung.SelectedIndex = -1;


            txt_AnaOut_Temperatur_Anfangswert.Text = "";


            txt_AnaOut_Temperatur_Endwert.Text = "";
            //Pulsausgang /////////////////////////////


            //Hardware und Software Informationen /////////////////////////////
            comboBox15.SelectedIndex = (-1);
            // The hardware and software combos are cleared here too, even though
            // EinAusgrauenKonfiguration keeps them editable only on variant 6.
            comboBox16.SelectedIndex = (-1);
            comboBox17.SelectedIndex = (-1);
            comboBox18.SelectedIndex = (-1);
            comboBox19.SelectedIndex = (-1);
            comboBox20.SelectedIndex = (-1);

            // The pulse output combo and text box are reset at the end; the label131 caption is
            // not changed here and is rebuilt by EinheitenSetzen.
            comboBox21.SelectedIndex = -1;

            textBox13.Text = "";

            #endregion
        }
        #endregion

        #region EinheitenSetzen        
        /// <summary>
        /// Rewrites each caption that shows a unit. Every call passes a German prefix, an English
        /// prefix and a unit string to GetLabelStringZusatz. The start and end values of an analog
        /// output use the same getter, so the two captions always show the same unit; the same
        /// holds for the switching point and hysteresis of each switching output. The captions
        /// reflect the unit selections only as they stand at the moment of the call.
        /// </summary>
        public void EinheitenSetzen()
        {

            lbl_AnaOut_Stroemung_Anfangswert.Text = GetLabelStringZusatz("Anfangswert in ",
                                                                         "Initial value in ",
                                                                         GetEinheitAnaOutStroemung());

            lbl_AnaOut_Stroemung_Endwert.Text = GetLabelStringZusatz("Endwert in ",
                                                                     "Final value in ",
                                                                     GetEinheitAnaOutStroemung());

            lbl_AnaOut_Temperatur_Anfangswert.Text = GetLabelStringZusatz("Anfangswert in ",
                                                                          "Initial value in ",
                                                                          GetEinheitAnaOutTemperatur());

            lbl_AnaOut_Temperatur_Endwert.Text = GetLabelStringZusatz("Endwert in ",
                                                                      "Final value in ",
                                                                      GetEinheitAnaOutTemperatur());

            lbl_Schaltausgang1_Schaltpunkt.Text = GetLabelStringZusatz("Schaltpunkt in ",
                                                                       "Switching point in ",
                                                                       GetEinheitSchaltausgang1());
            lbl_Schaltausgang1_Hysterese.Text = GetLabelStringZusatz("Hysterese in ",
                                                                     "Hysteresis in ",
                                                                     GetEinheitSchaltausgang1());

            lbl_Schaltausgang2_Schaltpunkt.Text = GetLabelStringZusatz("Schaltpunkt in ",
                                                                       "Switching point in ",
                                                                       GetEinheitSchaltausgang2());
            lbl_Schaltausgang2_Hysterese.Text = GetLabelStringZusatz("Hysterese in ",
                                                                     "Hysteresis in ",
                                                                     GetEinheitSchaltausgang2());


            // The pulse output caption takes its unit from GetEinheitPulsausgang, the same way the
            // output captions above take theirs.
            label131.Text = GetLabelStringZusatz("Pulsausgang - Menge pro Puls in ",
                                                 "Pulse output - Quantity per pulse in ",
                                                 GetEinheitPulsausgang());


            // Unlike the captions above, the line pressure unit is not read through a dedicated
            // getter. It comes from entry 15 of Konfig.Einheiten, passed to GetDruckString, so
            // this index must stay in step with wherever the pressure unit is stored in that
            // array.
            label17.Text = GetLabelStringZusatz("Leitungsdruck in ", "Line pressure in ", GetDruckString(Konfig.Einheiten[15]));
        }
        #endregion


        #endregion
    }
}
