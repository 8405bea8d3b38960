/*
 * Checks the device configuration entered on the form before it is used. It resets label colours
 * and error flags, then checks that the configuration boxes are filled. It parses the numeric text
 * boxes and tests them against fixed or device-dependent limits, and checks decimal places only
 * when all of that has passed. Each failure turns the field's label red and stores a code in the
 * shared fields Fehler, FehlerFeldLeer, FehlerFormat, FehlerBereich and FehlerSonstiges; a later
 * failure of the same kind overwrites an earlier code. On the error path one message is chosen by
 * priority (empty field, then format, then range, then other) and shown in English when
 * SprachePCSoftware is 0, German otherwise. On the success path, rounding and operating-quantity
 * notes may be shown, and when ButtonPlausCheckGedrueckt is not 1 the user can cancel, which
 * returns 1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ProjektXPCSoftware
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Returns Fehler after all checks, which is 0 when nothing was flagged, or 1 when the user
        /// declines the continue prompt. A nonzero result therefore means either a flagged input or
        /// a cancelled transfer prompt.
        /// </summary>
        public byte Plausibilitaetscheck()
        {
            ////////////////////////////////////////////////////////////////////////
            // Unterroutine zur Überprüfung der Eingaben hinsichtlich vollständigem
            // Ausfüllen, zulässigen Wertebereichen, Nachkommastellen und 
            // sinnvollem Zahlenformat (Ganzzahl bzw. Kommazahl)
            ////////////////////////////////////////////////////////////////////////

            //Variablen und Arrays erstellen
            string Titel;
            // Holds field names indexed by the FehlerFormat code, used to build the format
            // message; each language branch builds its own copy.
            string[] Formatierung;
            string RueckgabeText;
            Int64 Testzahl;
            double Testkomma;
            // Holds the range suffix for the limit messages of codes 5 to 12, built from
            // UntererGrenzwert and ObererGrenzwert; for example limits 0 and 100 give " (0 to
            // 100)" in English.
            string Unterer;
            // Becomes true when the success text carries a rounding or operating-quantity note;
            // only then does a check with ButtonPlausCheckGedrueckt other than 1 show a box and
            // ask whether to continue.
            bool HinweisOperatingQ;

            //Alle Fehlerflags löschen
            Fehler = 0;
            // Clearing at the start keeps codes from a previous run out of this run's message.
            // FehlerFormat, FehlerBereich and FehlerSonstiges hold the code of the failing field,
            // for example 4 for line pressure.
            FehlerFeldLeer = 0;
            FehlerFormat = 0;
            FehlerBereich = 0;
            FehlerSonstiges = 0;
            RundungErfolgt = 0;

            // The checks below only ever turn labels red, so every label is reset to black first;
            // otherwise a field corrected since the last run would stay marked.
            AlleKonfigLabelsSchwarzeSchrift();

            //Überprüfung, ob alle Konfigurationsboxen gefüllt sind
            CheckCboEmpty(cbo_Sensortyp, label11);
            // Each empty-check call pairs a box with the label to mark. This method never sets
            // FehlerFeldLeer after clearing it, so the empty-field message further down depends on
            // these calls recording an empty box.
            CheckCboEmpty(cbo_Sensoradapter, label22);
            CheckTxtEmpty(txt_Rohrinnendurchmesser, label20);
            CheckTxtEmpty(txt_CWert, label12);
            CheckTxtEmpty(txt_TWert, label13);
            CheckTxtEmpty(txt_Leitungsdruck, label17);
            CheckCboEmpty(cbo_Medium, label14);
            CheckCboEmpty(cbo_Normbedingungen, label135);
            CheckCboEmpty(cbo_ZuordnungTotalisator, lbl_ZuordnungTotalisator);
            CheckCboEmpty(cbo_ZuordnungPulsausgang, lbl_ZuordnungPulsausgang);
            CheckTxtEmpty(txt_Mittelwertbildung, label43);
            CheckTxtEmpty(txt_Korrekturfaktor, label44);
            CheckCboEmpty(cbo_Normvolumenstrom, lbl_Normvolumenstrom);
            CheckCboEmpty(cbo_Normvolumen, lbl_Normvolumen);
            CheckCboEmpty(cbo_Massenstrom, lbl_Massenstrom);
            CheckCboEmpty(cbo_Masse, lbl_Masse);
            CheckCboEmpty(cbo_Betriebsvolumenstrom, lbl_Betriebsvolumenstrom);
            CheckCboEmpty(cbo_Betriebsvolumen, lbl_Betriebsvolumen);
            CheckCboEmpty(cbo_Normgeschwindigkeit, lbl_Normgeschwindigkeit);
            CheckCboEmpty(cbo_Betriebsgeschwindigkeit, lbl_Betriebsgeschwindigkeit);
            CheckCboEmpty(cbo_Temperatur, lbl_Temperatur);
            CheckCboEmpty(cbo_Druck, lbl_Druck);
            CheckCboEmpty(cbo_Schaltausgang1_Zuordnung, lbl_Schaltausgang1_Zuordnung);
            CheckCboEmpty(cbo_Schaltausgang1_Logik, lbl_Schaltausgang1_Logik);
            CheckTxtEmpty(txt_Schaltausgang1_Schaltpunkt, lbl_Schaltausgang1_Schaltpunkt);
            CheckTxtEmpty(txt_Schaltausgang1_Hysterese, lbl_Schaltausgang1_Hysterese);
            CheckCboEmpty(cbo_Schaltausgang2_Zuordnung, lbl_Schaltausgang2_Zuordnung);
            CheckCboEmpty(cbo_Schaltausgang2_Logik, lbl_Schaltausgang2_Logik);
            CheckTxtEmpty(txt_Schaltausgang2_Schaltpunkt, lbl_Schaltausgang2_Schaltpunkt);
            CheckTxtEmpty(txt_Schaltausgang2_Hysterese, lbl_Schaltausgang2_Hysterese);
            CheckCboEmpty(cbo_AnaOut_Stroemung_Zuordnung, lbl_AnaOut_Stroemung_Zuordnung);
            CheckCboEmpty(cbo_AnaOut_Stroemung_Modus, lbl_AnaOut_Stroemung_Modus);
            CheckCboEmpty(cbo_AnaOut_Stroemung_Fehlermeldung, lbl_AnaOut_Stroemung_Fehlermeldung);
            CheckTxtEmpty(txt_AnaOut_Stroemung_Anfangswert, lbl_AnaOut_Stroemung_Anfangswert);
            CheckTxtEmpty(txt_AnaOut_Stroemung_Endwert, lbl_AnaOut_Stroemung_Endwert);
            CheckCboEmpty(cbo_AnaOut_Temperatur_Zuordnung, lbl_AnaOut_Temperatur_Zuordnung);
            CheckCboEmpty(cbo_AnaOut_Temperatur_Modus, lbl_AnaOut_Temperatur_Modus);
            CheckCboEmpty(cbo_AnaOut_Temperatur_Fehlermeldung, lbl_AnaOut_Temperatur_Fehlermeldung);
            CheckTxtEmpty(txt_AnaOut_Temperatur_Anfangswert, lbl_AnaOut_Temperatur_Anfangswert);
            CheckTxtEmpty(txt_AnaOut_Temperatur_Endwert, lbl_AnaOut_Temperatur_Endwert);
            // The generically named boxes are checked the same way; textBox13 is the field
            // validated later against 0.1 to 3000 under code 13.
            CheckCboEmpty(comboBox16, label38);
            CheckCboEmpty(comboBox15, label37);
            CheckCboEmpty(comboBox18, label40);
            CheckCboEmpty(comboBox17, label39);
            CheckCboEmpty(comboBox19, label41);
            CheckCboEmpty(comboBox20, label42);
            CheckTxtEmpty(textBox13, label131);
            CheckCboEmpty(comboBox21, label51);

            //Überprüfung, ob alle Zahlenfelder Zahlen enthalten, die einen CInt-Anforderungen genügen. Außerdem wird auf die wertemäßige Einhaltung von Ober- und Untergrenzen geprüft.
            if (txt_CWert.Enabled || cbo_Sensortyp.Enabled)
            {
                // The C-value is checked when either its own box or the sensor-type box is
                // enabled. Non-integer text such as "12.5" or an empty box throws FormatException,
                // and a number too large for Int64 throws OverflowException; both count as a
                // format error with code 1.
                try
                {
                    Testzahl = Convert.ToInt64(txt_CWert.Text);

                    // Accepted range is 0 to 999999 inclusive. For example 1000000 sets
                    // FehlerBereich to 1, and "-5" parses, so it is rejected here as a range error
                    // rather than a format error.
                    if (Testzahl < 0 || Testzahl > 999999)
                    {
                        label12.ForeColor = Color.Red;

                        Fehler = 1;
                        // Later range failures overwrite this code, so when several fields are out
                        // of range the message names the last one checked.
                        FehlerBereich = 1;
                    }
                }
                catch (FormatException)
                {
                    // Any format failure also sets Fehler, and Fehler alone decides that the
                    // decimal checks are skipped and the error message is shown.
                    label12.ForeColor = Color.Red;
                    Fehler = 1;
                    FehlerFormat = 1;
                }
                catch (OverflowException)
                {
                    label12.ForeColor = Color.Red;
                    Fehler = 1;
                    FehlerFormat = 1;
                }
            }

            // The T-value follows the same pattern as the C-value, with code 2 and an inclusive
            // range of 0 to 9999.
            if (txt_TWert.Enabled || cbo_Sensortyp.Enabled)
            {
                try
                {
                    Testzahl = Convert.ToInt64(txt_TWert.Text);

                    if (Testzahl < 0 || Testzahl > 9999)
                    {
                        label13.ForeColor = Color.Red;

                        Fehler = 1;
                        FehlerBereich = 2;
                    }
                }
                catch (FormatException)
                {
                    label13.ForeColor = Color.Red;
                    Fehler = 1;
                    FehlerFormat = 2;
                }
                catch (OverflowException)
                {
                    label13.ForeColor = Color.Red;
                    Fehler = 1;
                    FehlerFormat = 2;
                }
            }

            // Line pressure is parsed as a decimal, and its limits depend on Konfig.Einheiten[15]
            // (1 for bar, 2 for MPa per the case comments); with any other value only the parse is
            // checked.
            if (txt_Leitungsdruck.Enabled)
            {
                try
                {
                    // An empty pressure box throws FormatException here and sets format code 4 in
                    // addition to anything the empty check recorded; the priority step later keeps
                    // the empty-field message.
                    Testkomma = Convert.ToDouble(txt_Leitungsdruck.Text);
                    switch (Konfig.Einheiten[15])
                    {
                        case 1:     //bar
                            // Example: 0.05 bar fails the lower bound of 0.1 and sets code 4. The
                            // MPa bounds 0.01 to 100 are the same pressures, since 1 bar is 0.1
                            // MPa.
                            if (Testkomma < 0.1 || Testkomma > 1000)
                            {
                                label17.ForeColor = Color.Red;

                                Fehler = 1;
                                FehlerBereich = 4;
                            }
                            break;
                        case 2:     //MPa
                            if (Testkomma < 0.01 || Testkomma > 100)
                            {
                                label17.ForeColor = Color.Red;

                                Fehler = 1;
                                FehlerBereich = 4;
                            }
                            break;
                    }
                }
                catch (FormatException)
                {
                    label17.ForeColor = Color.Red;
                    Fehler = 1;
                    FehlerFormat = 4;
                }
                catch (OverflowException)
                {
                    label17.ForeColor = Color.Red;
                    Fehler = 1;
                    FehlerFormat = 4;
                }
            }

            // The pipe diameter is code 3 and must lie between 8 and 2000 inclusive; it is parsed
            // as a decimal, so the separator follows the current culture.
            if (txt_Rohrinnendurchmesser.Enabled)
            {
                try
                {
                    Testkomma = Convert.ToDouble(txt_Rohrinnendurchmesser.Text);
                    if (Testkomma < 8 || Testkomma > 2000)
                    {
                        label20.ForeColor = Color.Red;

                        Fehler = 1;
                        FehlerBereich = 3;
                    }
                }
                catch (FormatException)
                {
                    label20.ForeColor = Color.Red;
                    Fehler = 1;
                    FehlerFormat = 3;
                }
                catch (OverflowException)
                {
                    label20.ForeColor = Color.Red;
                    Fehler = 1;
                    FehlerFormat = 3;
                }
            }


            //Grenzadaptiver Wertebereich
            //9 AnaOut Strömung Anfangswert
            //10 AnaOut Strömung Endwert
            //11 AnaOut Temperatur Anfangswert
            //12 AnaOut Temperatur Endwert

            CheckInputLimits(txt_AnaOut_Stroemung_Anfangswert, lbl_AnaOut_Stroemung_Anfangswert, GetZuordnungIndex(cbo_AnaOut_Stroemung_Zuordnung.Text), GetSensorIndex(cbo_Sensortyp.Text), TypKonstanteVerbunden, GeraetevarianteVerbunden, 9);
            // CheckInputLimits receives the index of the quantity chosen in the output's
            // assignment box, the sensor index and the connected device type and variant. The last
            // argument is the code (9 to 12) that also indexes Formatierung and selects the range
            // message.
            CheckInputLimits(txt_AnaOut_Stroemung_Endwert, lbl_AnaOut_Stroemung_Endwert, GetZuordnungIndex(cbo_AnaOut_Stroemung_Zuordnung.Text), GetSensorIndex(cbo_Sensortyp.Text), TypKonstanteVerbunden, GeraetevarianteVerbunden, 10);
            CheckInputLimits(txt_AnaOut_Temperatur_Anfangswert, lbl_AnaOut_Temperatur_Anfangswert, GetZuordnungIndex(cbo_AnaOut_Temperatur_Zuordnung.Text), GetSensorIndex(cbo_Sensortyp.Text), TypKonstanteVerbunden, GeraetevarianteVerbunden, 11);
            CheckInputLimits(txt_AnaOut_Temperatur_Endwert, lbl_AnaOut_Temperatur_Endwert, GetZuordnungIndex(cbo_AnaOut_Temperatur_Zuordnung.Text), GetSensorIndex(cbo_Sensortyp.Text), TypKonstanteVerbunden, GeraetevarianteVerbunden, 12);

            //Spezialprüfung AnaOut Strömung und Temperatur
            try
            {
                // The comparison runs only when the end-value box is enabled; the && stops before
                // parsing when it is not. Start and end must strictly increase: start 20 with end
                // 4, or 4 with 4, marks both labels and sets FehlerSonstiges to 1.
                if (txt_AnaOut_Stroemung_Endwert.Enabled && (Convert.ToDouble(txt_AnaOut_Stroemung_Anfangswert.Text) >= Convert.ToDouble(txt_AnaOut_Stroemung_Endwert.Text)))
                {
                    lbl_AnaOut_Stroemung_Anfangswert.ForeColor = Color.Red;
                    lbl_AnaOut_Stroemung_Endwert.ForeColor = Color.Red;
                    Fehler = 1;
                    FehlerSonstiges = 1;
                }

                // Same rule for the temperature output with code 2, which overwrites code 1 if
                // both outputs fail. If any parse in this block throws, the empty catch ends the
                // whole block: an unparsable flow value also skips the temperature comparison, and
                // no flag is set here.
                if (txt_AnaOut_Temperatur_Endwert.Enabled && (Convert.ToDouble(txt_AnaOut_Temperatur_Anfangswert.Text) >= Convert.ToDouble(txt_AnaOut_Temperatur_Endwert.Text)))
                {
                    lbl_AnaOut_Temperatur_Anfangswert.ForeColor = Color.Red;
                    lbl_AnaOut_Temperatur_Endwert.ForeColor = Color.Red;
                    Fehler = 1;
                    FehlerSonstiges = 2;
                }
            }
            catch (Exception)
            {

            }


            //Grenzadaptiver Wertebereich Schaltausgang 1
            //5 Schaltausgang 1 Schaltpunkt
            //6 Schaltausgang 1 Hysterese
            //7 Schaltausgang 2 Schaltpunkt
            //8 Schaltausgang 2 Hysterese

            CheckInputLimits(txt_Schaltausgang1_Schaltpunkt, lbl_Schaltausgang1_Schaltpunkt, GetZuordnungIndex(cbo_Schaltausgang1_Zuordnung.Text), GetSensorIndex(cbo_Sensortyp.Text), TypKonstanteVerbunden, GeraetevarianteVerbunden, 5);
            // Switching output values use codes 5 to 8 and take their limits from that output's
            // own assignment box, so the switching point and hysteresis of output 1 both use
            // cbo_Schaltausgang1_Zuordnung.
            CheckInputLimits(txt_Schaltausgang1_Hysterese, lbl_Schaltausgang1_Hysterese, GetZuordnungIndex(cbo_Schaltausgang1_Zuordnung.Text), GetSensorIndex(cbo_Sensortyp.Text), TypKonstanteVerbunden, GeraetevarianteVerbunden, 6);
            CheckInputLimits(txt_Schaltausgang2_Schaltpunkt, lbl_Schaltausgang2_Schaltpunkt, GetZuordnungIndex(cbo_Schaltausgang2_Zuordnung.Text), GetSensorIndex(cbo_Sensortyp.Text), TypKonstanteVerbunden, GeraetevarianteVerbunden, 7);
            CheckInputLimits(txt_Schaltausgang2_Hysterese, lbl_Schaltausgang2_Hysterese, GetZuordnungIndex(cbo_Schaltausgang2_Zuordnung.Text), GetSensorIndex(cbo_Sensortyp.Text), TypKonstanteVerbunden, GeraetevarianteVerbunden, 8);


            // The pulse output quantity (code 13) must be a decimal between 0.1 and 3000
            // inclusive; for example 0.05 sets FehlerBereich to 13.
            if (textBox13.Enabled)
            {
                try
                {
                    Testkomma = Convert.ToDouble(textBox13.Text);
                    if (Testkomma < 0.1 || Testkomma > 3000)
                    {
                        label131.ForeColor = Color.Red;

                        Fehler = 1;
                        FehlerBereich = 13;
                    }
                }
                catch (FormatException)
                {
                    label131.ForeColor = Color.Red;
                    Fehler = 1;
                    FehlerFormat = 13;
                }
                catch (OverflowException)
                {
                    label131.ForeColor = Color.Red;
                    Fehler = 1;
                    FehlerFormat = 13;
                }
            }

            // Averaging (code 14) must be an integer from 1 to 30. "2.5" throws FormatException
            // and produces the integer-only message, because 14 is grouped with the integer codes
            // in the message switch.
            if (txt_Mittelwertbildung.Enabled)
            {
                try
                {
                    Testzahl = Convert.ToInt64(txt_Mittelwertbildung.Text);
                    if (Testzahl < 1 || Testzahl > 30)
                    {
                        label43.ForeColor = Color.Red;

                        Fehler = 1;
                        FehlerBereich = 14;
                    }
                }
                catch (FormatException)
                {
                    label43.ForeColor = Color.Red;
                    Fehler = 1;
                    FehlerFormat = 14;
                }
                catch (OverflowException)
                {
                    label43.ForeColor = Color.Red;
                    Fehler = 1;
                    FehlerFormat = 14;
                }
            }

            // The correction factor (code 15) must be a decimal between 0.001 and 20 inclusive.
            if (txt_Korrekturfaktor.Enabled)
            {
                try
                {
                    Testkomma = Convert.ToDouble(txt_Korrekturfaktor.Text);
                    if (Testkomma < 0.001 || Testkomma > 20)
                    {
                        label44.ForeColor = Color.Red;

                        Fehler = 1;
                        FehlerBereich = 15;
                    }
                }
                catch (FormatException)
                {
                    label44.ForeColor = Color.Red;
                    Fehler = 1;
                    FehlerFormat = 15;
                }
                catch (OverflowException)
                {
                    label44.ForeColor = Color.Red;
                    Fehler = 1;
                    FehlerFormat = 15;
                }
            }


            // Decimal places are checked only when no earlier check set Fehler, so the fields
            // checked above have passed their format and range tests. The third argument is the
            // number of decimal places for that field.
            if (Fehler == 0)
            {
                //Nachkommastellenprüfung nachdem die Grundforderungen an Formate und Bereiche abgehakt sind.
                NachkommastellenPruefen(txt_Rohrinnendurchmesser, label20, 1);

                // Pressure gets 1 decimal in bar and 2 in MPa; with any other unit value it is
                // left out of the decimal check.
                switch (Konfig.Einheiten[15])
                {
                    case 1:     //bar
                        NachkommastellenPruefen(txt_Leitungsdruck, label17, 1);
                        break;
                    case 2:     //MPa
                        NachkommastellenPruefen(txt_Leitungsdruck, label17, 2);
                        break;
                }


                // The correction factor gets 3 decimals, which matches its smallest allowed value
                // of 0.001.
                NachkommastellenPruefen(txt_Korrekturfaktor, label44, 3);

                // For switching and analogue output values, the number of decimals comes from
                // GetDigits for the quantity chosen in that output's assignment box.
                NachkommastellenPruefen(txt_Schaltausgang1_Schaltpunkt, lbl_Schaltausgang1_Schaltpunkt, GetDigits(GetZuordnungIndex(cbo_Schaltausgang1_Zuordnung.Text)));
                NachkommastellenPruefen(txt_Schaltausgang1_Hysterese, lbl_Schaltausgang1_Hysterese, GetDigits(GetZuordnungIndex(cbo_Schaltausgang1_Zuordnung.Text)));
                NachkommastellenPruefen(txt_Schaltausgang2_Schaltpunkt, lbl_Schaltausgang2_Schaltpunkt, GetDigits(GetZuordnungIndex(cbo_Schaltausgang2_Zuordnung.Text)));
                NachkommastellenPruefen(txt_Schaltausgang2_Hysterese, lbl_Schaltausgang2_Hysterese, GetDigits(GetZuordnungIndex(cbo_Schaltausgang2_Zuordnung.Text)));

                NachkommastellenPruefen(txt_AnaOut_Stroemung_Anfangswert, lbl_AnaOut_Stroemung_Anfangswert, GetDigits(GetZuordnungIndex(cbo_AnaOut_Stroemung_Zuordnung.Text)));
                NachkommastellenPruefen(txt_AnaOut_Stroemung_Endwert, lbl_AnaOut_Stroemung_Endwert, GetDigits(GetZuordnungIndex(cbo_AnaOut_Stroemung_Zuordnung.Text)));
                NachkommastellenPruefen(txt_AnaOut_Temperatur_Anfangswert, lbl_AnaOut_Temperatur_Anfangswert, GetDigits(GetZuordnungIndex(cbo_AnaOut_Temperatur_Zuordnung.Text)));
                NachkommastellenPruefen(txt_AnaOut_Temperatur_Endwert, lbl_AnaOut_Temperatur_Endwert, GetDigits(GetZuordnungIndex(cbo_AnaOut_Temperatur_Zuordnung.Text)));

                // The pulse quantity is limited to 1 decimal.
                NachkommastellenPruefen(textBox13, label131, 1);

            }

            //Fehlerprüfung beendet, Flag zurücksetzen
            HinweisOperatingQ = false;

            ////////////////////////////////////////////////////////////////////////
            // Fehlerausgabe, falls sich Fehleintrag(e) ergeben haben
            ////////////////////////////////////////////////////////////////////////
            if (Fehler == 1)
            {
                //Spezialanlegenheit: Auch dann wenn ein leeres Feld vorkommt und Werte die gegen Typ oder Bereich verstoßen, soll immer der Fehler aufgrund leerer Felder hervorgebracht werden
                if (FehlerFeldLeer != 0)
                {
                    FehlerFormat = 0;
                    FehlerBereich = 0;
                    FehlerSonstiges = 0;
                    //Bedeutung: Fehler "Feld leer" soll auf jeden Fall vor den anderen angezeigt werden.
                }
                //Spezialanlegenheit: Auch dann wenn ein Fehler im Format vorkommt und Werte die gegen den Bereich verstoßen, soll immer der Fehler aufgrund des falschen Typs hervorgebracht werden
                if (FehlerFormat != 0)
                {
                    FehlerBereich = 0;
                    FehlerSonstiges = 0;
                    //Bedeutung: Fehler "Feld falsches Format" soll auf jeden Fall vor den anderen angezeigt werden.
                }

                // Range outranks other errors. The zeroing matters because the switches below run
                // in sequence and each match overwrites RueckgabeText, so a leftover
                // lower-priority code would replace the higher-priority text. Example: with an
                // empty box and FehlerFormat 2, only the empty-field text remains.
                if (FehlerBereich != 0)
                {
                    FehlerSonstiges = 0;
                }


                // Starts empty and is overwritten by whichever of the following steps matches
                // last.
                RueckgabeText = "";

                //Message Box ausgeben.


                if (SprachePCSoftware == 0)
                {
                    //Englisch

                    Unterer = " (" + UntererGrenzwert + " to " + ObererGrenzwert + ")";



                    // Only this text depends on FehlerFeldLeer. When it is set, the priority step
                    // has zeroed the other three codes, so the switches below leave this text
                    // unchanged.
                    if (FehlerFeldLeer > 0)
                    {
                        RueckgabeText = "Plausibility check: The configuration must be filled out completely. Emtpy fields aren't allowed.";
                    }

                    //"Als" Text bauen

                    Formatierung = new string[24];
                    // Index 0 stays empty because code 0 means no format error; entries 16 to 23
                    // match no code set in this method.
                    Formatierung[0] = "";
                    Formatierung[1] = "C-value";
                    Formatierung[2] = "T-value";
                    Formatierung[3] = "inside pipe diameter";
                    Formatierung[4] = "line pressure";
                    Formatierung[5] = "switching output 1 switching point";
                    Formatierung[6] = "switching output 1 hysteresis";
                    Formatierung[7] = "switching output 2 switching point";
                    Formatierung[8] = "switching output 2 hysteresis";
                    Formatierung[9] = "analogue output flow initial value";
                    Formatierung[10] = "analogue output flow final value";
                    Formatierung[11] = "analogue output temperature initial value";
                    Formatierung[12] = "analogue output temperature final value";
                    Formatierung[13] = "pulse output - quantity per pulse";
                    Formatierung[14] = "averaging in s";
                    Formatierung[15] = "correction factor";
                    Formatierung[16] = "";
                    Formatierung[17] = "";
                    Formatierung[18] = "";
                    Formatierung[19] = "";
                    Formatierung[20] = "";
                    Formatierung[21] = "";
                    Formatierung[22] = "";
                    Formatierung[23] = "";

                    // Codes 1, 2 and 14 are the fields parsed as Int64, so they get the
                    // integer-only wording. Every other nonzero code gets the general number
                    // wording with its field name; for example FehlerFormat 4 names the line
                    // pressure.
                    switch (FehlerFormat)
                    {
                        case 0:
                            break;
                        case 1:
                        case 2:
                        case 14:
                            RueckgabeText = "Plausibility check: Only integers are allowed as " + Formatierung[FehlerFormat] + ".";
                            break;
                        default:
                            RueckgabeText = "Plausibility check: Only numbers are allowed as " + Formatierung[FehlerFormat] + ".";
                            break;
                    }

                    // Codes 1 to 4 and 13 to 15 have fixed range texts. Codes 5 to 12 append
                    // Unterer, whose bounds are UntererGrenzwert and ObererGrenzwert as they stand
                    // after the limit checks; this method never assigns them.
                    switch (FehlerBereich)
                    {
                        case 1:
                            RueckgabeText = "Plausibility check: Only integers between 1 and 999999 are allowed to be filled in as C-value.";
                            break;
                        case 2:
                            RueckgabeText = "Plausibility check: Only integers between 1 and 9999 are allowed to be filled in as T-value.";
                            break;
                        case 3:
                            RueckgabeText = "Plausibility check: Only numbers between 8,0 mm and 2000,0 mm are allowed to be filled in as inside pipe diameter.";
                            break;
                        case 4:
                            RueckgabeText = "Plausibility check: Only numbers between 0,1 bar (1,00 MPa) and 1000,0 bar (10000,00 MPa) are allowed to be filled in as line pressure.";
                            break;
                        case 5:
                            RueckgabeText = "Plausibility check: Switching output 1 switching point is outside of the admissible range" + Unterer + ".";
                            break;
                        case 6:
                            RueckgabeText = "Plausibility check: Switching output 1 hysteresis is outside of the admissible range" + Unterer + ".";
                            break;
                        case 7:
                            RueckgabeText = "Plausibility check: Switching output 2 switching point is outside of the admissible range" + Unterer + ".";
                            break;
                        case 8:
                            RueckgabeText = "Plausibility check: Switching output 2 hysteresis is outside of the admissible range" + Unterer + ".";
                            break;
                        case 9:
                            RueckgabeText = "Plausibility check: Analogue output flow initial value is outside of the admissible range" + Unterer + ".";
                            break;
                        case 10:
                            RueckgabeText = "Plausibility check: Analogue output flow final value is outside of the admissible range" + Unterer + ".";
                            break;
                        case 11:
                            RueckgabeText = "Plausibility check: Analogue output temperature initial value is outside of the admissible range" + Unterer + ".";
                            break;
                        case 12:
                            RueckgabeText = "Plausibility check: Analogue output temperature final value is outside of the admissible range" + Unterer + ".";
                            break;
                        case 13:
                            RueckgabeText = "Plausibility check: Only numbers between 0,1 and 3000,0 are allowed to be filled in as pulse output - quantity per pulse.";
                            break;
                        case 14:
                            RueckgabeText = "Plausibility check: Only integers between 1 and 30 are allowed to be filled in at averaging.";
                            break;
                        case 15:
                            RueckgabeText = "Plausibility check: Only numbers between 0,01 and 20,0 are allowed to be filled in as correction factor.";
                            break;

                    }

                    // This switch runs last and would override everything, but after the priority
                    // step its code is nonzero only when no empty, format or range error remains.
                    switch (FehlerSonstiges)
                    {
                        case 1:
                            RueckgabeText = "Plausibility check: Analogue output flow final value has to greater than the initial value.";
                            break;
                        case 2:
                            RueckgabeText = "Plausibility check: Analogue output temperature final value has to greater than the initial value.";
                            break;
                    }

                    // Shown with an exclamation icon and a single OK button; the method then
                    // returns Fehler, which is 1 on this path.
                    System.Windows.Forms.MessageBox.Show(RueckgabeText, "Plausibility check finished", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
                else
                {
                    //Deutsch

                    Unterer = " (" + UntererGrenzwert + " bis " + ObererGrenzwert + ")";

                    // The German branch mirrors the English one step for step, with the same codes
                    // and priorities; only the texts and the range suffix wording differ.
                    if (FehlerFeldLeer > 0)
                    {
                        RueckgabeText = "Plausibilitätscheck: Die Konfiguration muss komplett ausgefüllt sein. Leere Felder sind nicht erlaubt.";
                    }

                    //"Als" Text bauen

                    Formatierung = new string[24];
                    Formatierung[0] = "";
                    Formatierung[1] = "C-Wert";
                    Formatierung[2] = "T-Wert";
                    Formatierung[3] = "Rohrinnendurchmesser";
                    Formatierung[4] = "Leitungsdruck";
                    Formatierung[5] = "Schaltausgang 1 Schaltpunkt";
                    Formatierung[6] = "Schaltausgang 1 Hysterese";
                    Formatierung[7] = "Schaltausgang 2 Schaltpunkt";
                    Formatierung[8] = "Schaltausgang 2 Hysterese";
                    Formatierung[9] = "Analogausgang Strömung Anfangswert";
                    Formatierung[10] = "Analogausgang Strömung Endwert";
                    Formatierung[11] = "Analogausgang Temperatur Anfangswert";
                    Formatierung[12] = "Analogausgang Temperatur Endwert";
                    Formatierung[13] = "Pulsausgang - Menge pro Puls";
                    Formatierung[14] = "Mittelwertbildung";
                    Formatierung[15] = "Korrekturfaktor";
                    Formatierung[16] = "";
                    Formatierung[17] = "";
                    Formatierung[18] = "";
                    Formatierung[19] = "";
                    Formatierung[20] = "";
                    Formatierung[21] = "";
                    Formatierung[22] = "";
                    Formatierung[23] = "";

                    // Same mapping as the English switch: integer-only wording for codes 1, 2 and
                    // 14, general wording for the rest.
                    switch (FehlerFormat)
                    {
                        case 0:
                            break;
                        case 1:
                        case 2:
                        case 14:
                            RueckgabeText = "Plausibilitätscheck: Als " + Formatierung[FehlerFormat] + " dürfen nur ganze Zahlen eingetragen werden.";
                            break;
                        default:
                            RueckgabeText = "Plausibilitätscheck: Als " + Formatierung[FehlerFormat] + " dürfen nur Zahlen eingetragen werden.";
                            break;
                    }

                    // The German range texts use the same codes 1 to 15 as the English switch.
                    switch (FehlerBereich)
                    {
                        case 1:
                            RueckgabeText = "Plausibilitätscheck: Als C-Wert dürfen nur ganze Zahlen zwischen 0 und 999999 eingetragen werden.";
                            break;
                        case 2:
                            RueckgabeText = "Plausibilitätscheck: Als T-Wert dürfen nur ganze Zahlen zwischen 0 und 9999 eingetragen werden.";
                            break;
                        case 3:
                            RueckgabeText = "Plausibilitätscheck: Als Rohrinnendurchmesser dürfen nur Werte zwischen 8,0 mm und 2000,0 mm eingetragen werden.";
                            break;
                        case 4:
                            RueckgabeText = "Plausibilitätscheck: Als Leitungsdruck dürfen nur Werte zwischen 0,1 bar (0,01 MPa) und 1000,0 bar (100,00 MPa) eingetragen werden.";
                            break;
                        case 5:
                            RueckgabeText = "Plausibilitätscheck: Der Wert für Schaltausgang 1 Schaltpunkt liegt außerhalb des zulässigen Bereichs" + Unterer + ".";
                            break;
                        case 6:
                            RueckgabeText = "Plausibilitätscheck: Der Wert für Schaltausgang 1 Hysterese liegt außerhalb des zulässigen Bereichs" + Unterer + ".";
                            break;
                        case 7:
                            RueckgabeText = "Plausibilitätscheck: Der Wert für Schaltausgang 2 Schaltpunkt liegt außerhalb des zulässigen Bereichs" + Unterer + ".";
                            break;
                        case 8:
                            RueckgabeText = "Plausibilitätscheck: Der Wert für Schaltausgang 2 Hysterese liegt außerhalb des zulässigen Bereichs" + Unterer + ".";
                            break;
                        case 9:
                            RueckgabeText = "Plausibilitätscheck: Der Wert für Analogausgang Strömung Anfangswert liegt außerhalb des zulässigen Bereichs" + Unterer + ".";
                            break;
                        case 10:
                            RueckgabeText = "Plausibilitätscheck: Der Wert für Analogausgang Strömung Endwert liegt außerhalb des zulässigen Bereichs" + Unterer + ".";
                            break;
                        case 11:
                            RueckgabeText = "Plausibilitätscheck: Der Wert für Analogausgang Temperatur Anfangswert liegt außerhalb des zulässigen Bereichs" + Unterer + ".";
                            break;
                        case 12:
                            RueckgabeText = "Plausibilitätscheck: Der Wert für Analogausgang Temperatur Endwert liegt außerhalb des zulässigen Bereichs" + Unterer + ".";
                            break;
                        case 13:
                            RueckgabeText = "Plausibilitätscheck: Bei Pulsausgang - Menge pro Puls dürfen nur Werte zwischen 0,1 und 3000,0 eingetragen werden.";
                            break;
                        case 14:
                            RueckgabeText = "Plausibilitätscheck: Bei Mittelwertbildung dürfen nur ganze Zahlen zwischen 1 s und 30 s eingetragen werden.";
                            break;
                        case 15:
                            RueckgabeText = "Plausibilitätscheck: Als Korrekturfaktor dürfen nur Werte zwischen 0,001 und 20,000 eingetragen werden.";
                            break;
                    }

                    switch (FehlerSonstiges)
                    {
                        case 1:
                            RueckgabeText = "Plausibilitätscheck: Der Endwert des Analogausgangs Strömung muss größer sein als der Anfangswert.";
                            break;
                        case 2:
                            RueckgabeText = "Plausibilitätscheck: Der Endwert des Analogausgangs Temperatur muss größer sein als der Anfangswert.";
                            break;
                    }

                    // Shown with the German title; like the English box, it offers only OK.
                    System.Windows.Forms.MessageBox.Show(RueckgabeText, "Plausibilitätscheck abgeschlossen", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                }




                // Only the category codes are cleared after the message. Fehler stays 1 so it can
                // be returned, and FehlerFeldLeer keeps its value until the next run clears it at
                // the start.
                FehlerFormat = 0;
                FehlerBereich = 0;
                FehlerSonstiges = 0;
            }
            else
            {
                // On the success path the text is built from optional parts and may stay empty
                // when none apply.
                RueckgabeText = "";

                if (SprachePCSoftware == 0)
                {
                    // The title follows the language setting: English for 0, German for any other
                    // value.
                    Titel = "Plausibility check finished";
                }
                else
                {
                    Titel = "Plausibilitätscheck abgeschlossen";
                }


                // When ButtonPlausCheckGedrueckt is 1, an information box always follows and
                // starts with the success line. With any other value, a box appears only when a
                // note is added, and it asks whether to continue the transfer.
                if (ButtonPlausCheckGedrueckt == 1)
                {
                    if (SprachePCSoftware == 0)
                    {
                        RueckgabeText = "Plausibility check finished successfully.\n\n";
                    }
                    else
                    {
                        RueckgabeText = "Plausibilitätscheck erfolgreich abgeschlossen.\n\n";
                    }
                }

                //Text setzen, falls gerundet wurde, Flag zurücksetzen.
                if (RundungErfolgt == 1)
                {
                    // RundungErfolgt is cleared at the start and never set in this method, so this
                    // note depends on the decimal checks above recording a rounding.
                    HinweisOperatingQ = true;
                    if (SprachePCSoftware != 0)
                    {
                        RueckgabeText = RueckgabeText + "Hinweis: Einige Werte wurden auf die zulässige Anzahl an Nachkommastellen gerundet.\n\n";
                    }
                    else
                    {
                        RueckgabeText = RueckgabeText + "Please note: Some values have been rounded to the admissible number of decimal places.\n\n";
                    }
                }
                // Cleared here so a rounding note is not carried into the next run; the start of
                // the method clears it as well.
                RundungErfolgt = 0;


                //Falls Betriebsgrößen verwendet wurden, wird ein Hinweis angehängt
                if (IsOperatingQuantity(Konfig.ZuordnungSchaltausgang1) || IsOperatingQuantity(Konfig.ZuordnungSchaltausgang2) || IsOperatingQuantity(Konfig.ZuordnungAnalogausgang1) || IsOperatingQuantity(Konfig.ZuordnungTotalisator) || IsOperatingQuantity(Konfig.ZuordnungPulsausgang) || IsOperatingQuantity(Konfig.ZuordnungDisplayZeile1) || IsOperatingQuantity(Konfig.ZuordnungDisplayZeile2) || IsOperatingQuantity(Konfig.ZuordnungDisplayZeile3) || IsOperatingQuantity(Konfig.ZuordnungDisplayZeile4))
                {
                    // The test reads the assignments stored in Konfig, not the combo boxes. Any
                    // one of the nine checked outputs or display lines using an operating quantity
                    // adds the note.
                    HinweisOperatingQ = true;
                    if (SprachePCSoftware != 0)
                    {
                        RueckgabeText = RueckgabeText + "Hinweis: Bei Verwendung von Betriebsgrößen findet für die entsprechenden Werte keine Plausibilitätsprüfung statt.\n\n";
                    }
                    else
                    {
                        RueckgabeText = RueckgabeText + "Please note: If operating units are used, no plausibility check is performed for the corresponding values.\n\n";
                    }
                }



                if (ButtonPlausCheckGedrueckt == 1)
                {
                    // Shown with an information icon and only OK; the method then returns Fehler,
                    // which is 0 on this path.
                    System.Windows.Forms.MessageBox.Show(RueckgabeText, Titel, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                else
                {
                    // Without a note, nothing is shown and Fehler, which is 0 here, is returned.
                    if (HinweisOperatingQ == true)
                    {
                        if (SprachePCSoftware != 0)
                        {
                            RueckgabeText = RueckgabeText + "Übertragung fortfahren?";
                        }
                        else
                        {
                            RueckgabeText = RueckgabeText + "Continue transfer?";
                        }
                        // Anything other than OK, including closing the box, counts as cancel and
                        // returns 1 even though no input failed. With OK, the method falls through
                        // and returns 0.
                        if (System.Windows.Forms.MessageBox.Show(RueckgabeText, Titel, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Asterisk) != System.Windows.Forms.DialogResult.OK)
                        {
                            return 1;
                            //Negative Entscheidung, weil Übertragung abgebrochen werden soll
                        }
                    }
                }

            }
            // Reached with 1 on the error path and with 0 on the success path unless the prompt
            // was cancelled.
            return Fehler;
        }

        /// <summary>
        /// Sets every configuration label back to black through AlleKonfigLabelsFarbe.
        /// Plausibilitaetscheck calls it first so that only the current run's failures stay red.
        /// </summary>
        public void AlleKonfigLabelsSchwarzeSchrift()
        {
            AlleKonfigLabelsFarbe(Color.Black);
        }

    }
}
