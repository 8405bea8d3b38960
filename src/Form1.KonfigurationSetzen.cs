/*
 * Writes the form's configuration to the device, checks the form's inputs before that happens, and
 * loads saved configuration values back into the form. KonfigurationSetzen sends one command per
 * enabled field through Senden, with a command number and up to three data bytes. Selection values
 * come from the Konfig structure, and measured values are parsed from text boxes, scaled and split
 * into bytes by SendenFloat2Bytes or SendenFloat3Bytes. The check helpers (CheckCboEmpty,
 * CheckTxtEmpty, NachkommastellenPruefen, CheckInputLimits) share the form-wide flags Fehler,
 * FehlerFeldLeer, FehlerFormat, FehlerBereich and RundungErfolgt and the limits
 * UntererGrenzwert/ObererGrenzwert, and they only ever set these. PlausibilitaetscheckIntern lists
 * Konfig against the current combo box selections, and KonfigWertImportieren fills Konfig and the
 * text boxes from name/value pairs.
 */
using System;
using System.Windows.Forms;

namespace ProjektXPCSoftware
{
	//Definition of the form "Form1"
	public partial class Form1 : System.Windows.Forms.Form
	{
	    // Setzen
	    public void	SetzenKorrekturfaktor()
	    {
	        // Command 82 with the factor scaled at 3 digits. Only the low 16 bits of the scaled
	        // integer reach the device, because the two byte casts in SendenFloat2Bytes drop
	        // anything higher.
	        SendenFloat2Bytes(82, txt_Korrekturfaktor.Text, 3);
	    }

	    public void	SetzenNormbedingungen()
	    {
	        // This sends the index of the currently selected text, not Konfig.Normbedingungen, so
	        // the combo box and not Konfig decides the value here. Only the first data byte is
	        // used.
	        Senden(96, GetNormbedingungenIndex(cbo_Normbedingungen.Text), 0, 0);
	    }

	    /// <summary>
	    /// Sends the number in argText times 10^argDigits as two bytes, high byte first.
	    /// </summary>
	    public byte	SendenFloat2Bytes(byte address, string argText, byte argDigits)
	    {
	        int wert = (int)Math.Round(MyRound(Convert.ToDouble(argText), argDigits) * GetDigitFactor(argDigits));
	        // Example: wert 1250 (0x04E2) is sent as 0x04, 0xE2 with a zero third byte. The byte
	        // result of Senden is passed back unchanged. SetzenSperrcode below treats a nonzero
	        // result as success.
	        return Senden(address, (byte)(wert >> 8), (byte)wert, 0);
	    }

	    /// <summary>
	    /// Sends the number in argText times 10^argDigits as a 24-bit two's complement number,
	    /// high byte first, so that negative temperatures fit as well.
	    /// </summary>
	    public byte	SendenFloat3Bytes(byte address, string argText, byte argDigits)
	    {
	        int wert = (int)Math.Round(MyRound(Convert.ToDouble(argText), argDigits) * GetDigitFactor(argDigits));
	        // Example: wert -50 is 0xFFFFCE in 24 bits and goes out as 0xFF, 0xFF, 0xCE. Values
	        // outside -8388608..8388607 lose their upper bits in the byte casts.
	        return Senden(address, (byte)(wert >> 16), (byte)(wert >> 8), (byte)wert);
	    }

	    /// <summary>
	    /// Writes the configuration that the form holds to the device, for the fields that are
	    /// enabled on this device variant. Reading a value back uses its command number + 128.
	    /// </summary>
	    public void	KonfigurationSetzen()
	    {
	        // Every field is guarded by its control's Enabled state, and nothing is sent for a
	        // disabled field. Most selection fields send the stored Konfig value rather than
	        // reading the combo box, so Konfig must hold the current selection before this runs.
	        // PlausibilitaetscheckIntern lists any disagreement.
	        if (cbo_Sensortyp.Enabled) Senden(75, Konfig.Sensortyp, 0, 0);
	        if (cbo_Sensoradapter.Enabled) Senden(20, Konfig.Sensoradapter, 0, 0);
	        if (txt_Rohrinnendurchmesser.Enabled) SendenFloat2Bytes(21, txt_Rohrinnendurchmesser.Text, (byte)DIGITS_ROHRINNENDURCHMESSER);
	        // The C value uses three bytes and the T value two, both at 0 digits.
	        if (txt_CWert.Enabled) SendenFloat3Bytes(22, txt_CWert.Text, 0);
	        if (txt_TWert.Enabled) SendenFloat2Bytes(23, txt_TWert.Text, 0);
	        // The device keeps the line pressure in MPa with 2 digits.
	        if (txt_Leitungsdruck.Enabled)
	        {
	            // A nonnumeric pressure text throws here before anything is sent for this field.
	            double druck = Convert.ToDouble(txt_Leitungsdruck.Text);
	            // Example: text "6" with a pressure unit code other than 2 becomes 0.6 before
	            // scaling. With unit code 2 the number is sent as entered.
	            if (Konfig.Einheiten[15] != 2) druck = druck / 10;
	            // The converted double is turned back into text and parsed again inside
	            // SendenFloat2Bytes. Both conversions use the current culture, so the decimal
	            // separator round-trips.
	            SendenFloat2Bytes(24, Convert.ToString(druck), 2);
	        }
	        if (cbo_Medium.Enabled) Senden(25, Konfig.Medium, 0, 0);
	        if (cbo_Normbedingungen.Enabled) SetzenNormbedingungen();
	        if (cbo_ZuordnungTotalisator.Enabled) Senden(84, Konfig.ZuordnungTotalisator, 0, 0);
	        if (cbo_ZuordnungPulsausgang.Enabled) Senden(26, Konfig.ZuordnungPulsausgang, 0, 0);
	        // Convert.ToByte accepts only integer text from 0 to 255. Anything else throws and
	        // ends the method, and the commands after it are not sent.
	        if (txt_Mittelwertbildung.Enabled) Senden(27, Convert.ToByte(txt_Mittelwertbildung.Text), 0, 0);
	        if (txt_Korrekturfaktor.Enabled) SetzenKorrekturfaktor();

	        // Two 4-bit unit codes a byte, low half first, as AbfragenEinheitenIBetrieb reads them.
	        if (cbo_Normvolumenstrom.Enabled)
	        {
	            // Example: Einheiten[1] = 3 and Einheiten[2] = 2 give (3 | 0x20) = 0x23. Each code
	            // must fit in 4 bits: a low-half code above 15 would OR into the high half, and a
	            // high-half code above 15 loses bits in the byte cast. Both unit commands are
	            // gated only by cbo_Normvolumenstrom.
	            Senden(86, (byte)(Konfig.Einheiten[1] | (Konfig.Einheiten[2] << 4)), (byte)(Konfig.Einheiten[3] | (Konfig.Einheiten[4] << 4)), (byte)(Konfig.Einheiten[5] | (Konfig.Einheiten[6] << 4)));
	            // The temperature code (index 9) shares a byte with the pressure code (index 15).
	            // Indices 10 to 14 are not sent.
	            Senden(88, (byte)(Konfig.Einheiten[7] | (Konfig.Einheiten[8] << 4)), (byte)(Konfig.Einheiten[9] | (Konfig.Einheiten[15] << 4)), 0);
	        }

	        if (grp_Schaltausgang1.Enabled)
	        {
	            // The assignments go out before the switch points, and GetDigits of each output's
	            // assignment picks the scaling for its point and hysteresis. The four values must
	            // therefore match the assignment in Konfig.
	            Senden(117, Konfig.ZuordnungSchaltausgang1, Konfig.ZuordnungSchaltausgang2, 0);
	            Senden(28, Konfig.Schaltausgang1Logik, Konfig.Schaltausgang2Logik, 0);
	            SendenFloat3Bytes(29, txt_Schaltausgang1_Schaltpunkt.Text, GetDigits(Konfig.ZuordnungSchaltausgang1));
	            SendenFloat3Bytes(30, txt_Schaltausgang1_Hysterese.Text, GetDigits(Konfig.ZuordnungSchaltausgang1));
	            SendenFloat3Bytes(31, txt_Schaltausgang2_Schaltpunkt.Text, GetDigits(Konfig.ZuordnungSchaltausgang2));
	            SendenFloat3Bytes(32, txt_Schaltausgang2_Hysterese.Text, GetDigits(Konfig.ZuordnungSchaltausgang2));
	        }
	        if (grp_AnaOut_Stroemung.Enabled)
	        {
	            // The flow output's range uses the digits of ZuordnungAnalogausgang1, and the
	            // temperature output's range uses those of ZuordnungAnalogausgang2.
	            Senden(33, Konfig.ZuordnungAnalogausgang1, Konfig.ZuordnungAnalogausgang2, 0);
	            Senden(34, Konfig.Analogausgang1Modus, Konfig.Analogausgang2Modus, 0);
	            Senden(35, Konfig.Analogausgang1Fehlermeldung, Konfig.Analogausgang2Fehlermeldung, 0);
	            SendenFloat3Bytes(36, txt_AnaOut_Stroemung_Anfangswert.Text, GetDigits(Konfig.ZuordnungAnalogausgang1));
	            SendenFloat3Bytes(37, txt_AnaOut_Stroemung_Endwert.Text, GetDigits(Konfig.ZuordnungAnalogausgang1));
	            SendenFloat3Bytes(38, txt_AnaOut_Temperatur_Anfangswert.Text, GetDigits(Konfig.ZuordnungAnalogausgang2));
	            SendenFloat3Bytes(39, txt_AnaOut_Temperatur_Endwert.Text, GetDigits(Konfig.ZuordnungAnalogausgang2));
	        }
	        if (comboBox15.Enabled)
	        {
	            Senden(40, Konfig.ZuordnungDisplayZeile1, Konfig.ZuordnungDisplayZeile2, Konfig.ZuordnungDisplayZeile3);
	            Senden(41, Konfig.ZuordnungDisplayZeile4, Konfig.DisplayBeleuchtung, Konfig.DisplaySprache);
	        }
	        // textBox13 holds the pulse quantity, scaled with DIGITS_PULSAUSGANG. comboBox21 holds
	        // the fault output mode.
	        if (textBox13.Enabled) SendenFloat2Bytes(42, textBox13.Text, (byte)DIGITS_PULSAUSGANG);
	        if (comboBox21.Enabled) Senden(102, Konfig.FehlerausgangModus, 0, 0);
	    }

	    public void	SetzenSperrcode()
	    {
	        // Only the low 16 bits of the code are sent, high byte first. Example: 1234 = 0x04D2
	        // goes out as 0x04, 0xD2.
	        uint Sperrcode = eingegebenerSperrcode;
	        // abgefragterSperrcode is updated only when Senden returns nonzero. After a failed
	        // send it keeps the last known code.
	        if (Senden(19, (byte)(Sperrcode >> 8), (byte) Sperrcode, 0) != 0)  // "Sperrcode" wird eingestellt
	        {
	            abgefragterSperrcode = eingegebenerSperrcode;
	        }
	    }

	    public void	SetzenDebugmodus()
	    {
	        // Command 9 carries no data, so all three bytes are 0.
	        Senden(9, 0, 0, 0);  // Debugmodus setzen
	    }

	    // Konfigurationscheck
	    // Funktion prueft ob "Combobox" leer ist
	    public void	CheckCboEmpty(System.Windows.Forms.ComboBox argCbo, System.Windows.Forms.Label argLbl)
	    {
	        // Disabled boxes never count as empty. The flags and the red colour are only set here
	        // and never reset, so the caller has to clear them before a new pass.
	        if (argCbo.Enabled && (argCbo.Text == ""))
	        {
	            argLbl.ForeColor = System.Drawing.Color.Red;  // Rote Schrift
	            Fehler = 1;
	            FehlerFeldLeer = 1;
	        }
	    }

	    // Funktion prueft ob "Textfield" leer ist
	    public void	CheckTxtEmpty(System.Windows.Forms.TextBox argTxt, System.Windows.Forms.Label argLbl)
	    {
	        // This applies the same rule as CheckCboEmpty to text boxes. Whitespace-only text is
	        // not treated as empty.
	        if (argTxt.Enabled && (argTxt.Text == ""))
	        {
	            argLbl.ForeColor = System.Drawing.Color.Red;  // Rote Schrift
	            Fehler = 1;
	            FehlerFeldLeer = 1;
	        }
	    }

	    // Funktion prueft ob es sich bei "argZuordnung" um einen Betriebszustand handelt
	    public bool	IsOperatingQuantity(byte argZuordnung)
	    {
	        // Only the low 4 bits decide, so 0x15 is checked as 5 and returns true. According to
	        // the comments in CheckInputLimits, 5 and 8 are the operating volume flow and the
	        // operating velocity.
	        byte Zuordnung = (byte)(argZuordnung & 0x0F);

	        switch (Zuordnung)
	        {
	            case 5:
	            case 6:
	            case 8:
	                return (true);
	            default:
	                return (false);
	        }
	    }

	    // Funktion 'runden' eine "Textbox" auf die Anzahl der "Nachkommastellen argDigits"
	    // Fuer spaetere Pruefungen
	    public void	NachkommastellenPruefen(System.Windows.Forms.TextBox argTextBox, System.Windows.Forms.Label argLbl, byte argDigits)
	    {
	        // A disabled box is left untouched and is not counted as rounded.
	        if (argTextBox.Enabled)  // Funktion nur ausfuehren wenn die Textbox aktiv ist
	        {
	            try
	            {
	                double EingabeGerundet;  // Wert der Eingabe gerundet auf vorgegebene Nachkommastellen
	                // Text that does not parse ends up in the empty catch with no flag set.
	                // CheckInputLimits reports the format error later.
	                double Eingabe = Convert.ToDouble(argTextBox.Text);  // Eingabe der TextBox in double wandeln
	                // Math.Round rounds halves to even by default. Example: 1.25 with one digit
	                // becomes 1.2, not 1.3.
	                EingabeGerundet = Math.Round(Eingabe, argDigits);  // Eingabe auf "argDigits" Stellen runden

	                // The text is rewritten only when rounding actually changed the value. An
	                // input that already has few enough digits keeps its original spelling, for
	                // example "5.0".
	                if (Eingabe != EingabeGerundet)  // Wenn entsprechend des Eingabeformats gerundet wurde
	                {
	                    // RundungErfolgt is only set here, never cleared, so it stays 1 after any
	                    // rounded field until other code resets it.
	                    RundungErfolgt = 1;
	                    argTextBox.Text = GetFormattedString(EingabeGerundet, argDigits);  // Formatierter Stringeintrag in die TextBox schreiben
	                    argLbl.ForeColor = System.Drawing.Color.Green;  // Markiert die Eingabe farbig
	                }
	            }
	            catch (System.Exception)
	            {
	            }
	        }
	    }

	    // Prueft ob "argEingabe" innerhalb der Grenzen der Einheit "argZuordnung" liegt
	    public void	CheckInputLimits(System.Windows.Forms.TextBox argEingabe, System.Windows.Forms.Label argLabel, byte argZuordnung, byte argSensor, byte argTypKonstante, byte argGeraetevariante, byte argFehlernummer)
	    {
	        double min;
	        double max;  // Temporaere Variable fuer Bereiche
	        // GetDigits returns 255 when the assignment has no usable unit. In that case the whole
	        // check is skipped and the field always passes.
	        byte Einheit = GetEinheit(argZuordnung);  // Wandelt Zuordnung in Einheit in PC-Software um
	        byte digits = GetDigits(argZuordnung);  // Auslesen wie viele Nachkommastellen beruecksichtigt werden sollen
	        min = 0;
	        max = 0;  // Temporaere Variable fuer Bereiche

	        if ((digits != 255) && (argEingabe.Enabled))  // Wenn fuer Auswahl eine zulaessige Einheit existiert (digits != 0xFF) und "argEingabe" aktiv ist
	        {
	            double Eingabe = 0;  // Temporaere Variable der Eingabe
	            // Plausibilitaetscheck der Eingabe
	            try
	            {
	                // Format and overflow errors overwrite FehlerFormat on every failing field.
	                // Range errors, below, record only the first one.
	                Eingabe = Convert.ToDouble(argEingabe.Text);  // Eingabe der TextBox in double wandeln
	            }
	            catch (System.FormatException)
	            {
	                argLabel.ForeColor = System.Drawing.Color.Red;  // Rote Schrift
	                Fehler = 1;
	                FehlerFormat = argFehlernummer;
	                return;
	            }
	            catch (System.OverflowException)
	            {
	                argLabel.ForeColor = System.Drawing.Color.Red;  // Rote Schrift
	                Fehler = 1;
	                FehlerFormat = argFehlernummer;
	                return;
	            }

	            // Maximale Geschwindigkeit abhaengig vom Medium (in m/s bzw. ft/s)
	            double MaxGeschwindigkeit;
	            double MaxGeschwindigkeitFtProS;
	            // The feet-per-second limits are the metre limits times about 3.2808: 86 m/s gives
	            // 282.15 and 100 m/s gives 328.08.
	            if (GetMediumIndex(cbo_Medium.Text) == WASSERSTOFF)
	            {
	                MaxGeschwindigkeit = 86;
	                MaxGeschwindigkeitFtProS = 282.15;
	            }
	            else
	            {
	                MaxGeschwindigkeit = 100;
	                MaxGeschwindigkeitFtProS = 328.08;
	            }

	            // Ermittlung der Grenzwerte in Abhaengigkeit von der Gereaetevariante/Sensor, Sensortyp und der ausgewaehlten Einheit
	            try
	            {
	                // Unlike IsOperatingQuantity, the assignment is compared unmasked. For an
	                // assignment not listed here, min and max stay 0.
	                switch (argZuordnung)
	                {
	                    case 7:  // Zuordnung = "Normgeschwindigkeit"
	                    case 8:  // Zuordnung = "Betriebsgeschwindigkeit"
	                        // Abhaengig von der Einheit
	                        switch (Einheit)
	                        {
	                            // Velocity unit 4 takes the medium-dependent limit in m/s and unit
	                            // 5 the limit in ft/s. Unit 3 is fixed at 100, and any other unit
	                            // allows up to 160000.
	                            case 3:
	                                min = 0;
	                                max = 100;
	                                break;
	                            case 4:
	                                min = 0;
	                                max = MaxGeschwindigkeit;
	                                break;
	                            case 5:
	                                min = 0;
	                                max = MaxGeschwindigkeitFtProS;
	                                break;
	                            default:
	                                min = 0;
	                                max = 160000;
	                                break;
	                        }
	                        break;
	                    case 1:  // Zuordnung = "Normvolumenstrom"
	                    case 3:  // Zuordnung = "Massenstrom"
	                    case 5:  // Zuordnung = "Betriebsvolumenstrom"
	                        // For units above 3 other than 8, the upper limit is the medium's
	                        // maximum velocity converted by VolumenstromBerechnen from
	                        // EINHEIT_Nm_s into the selected unit. The other units use the fixed
	                        // 1.6e6.
	                        if ((Einheit > 3) && (Einheit != 8))
	                        {
	                            min = 0;
	                            max = VolumenstromBerechnen(MaxGeschwindigkeit, EINHEIT_Nm_s, Einheit);
	                        }
	                        else
	                        {
	                            min = 0;
	                            max = 1.6e+06;
	                        }
	                        break;
	                    case 9:  // Zuordnung = "Temperatur"
	                        // Temperature limits come from tables indexed by the unit code. The
	                        // type constant, the device variant (0 only) and the sensor number (3
	                        // and 4 only) choose which tables supply the lower and upper limit. An
	                        // unknown type constant leaves both limits at 0.
	                        switch (argTypKonstante)
	                        {
	                            case 0:
	                                if (argGeraetevariante == 7)
	                                {
	                                    min = TEMPERATURE_MINUS_25_GRAD_CELSIUS[Einheit];
	                                    max = TEMPERATURE_185_GRAD_CELSIUS[Einheit];
	                                }
	                                else
	                                {
	                                    if (argGeraetevariante == 4)
	                                    {
	                                        min = TEMPERATURE_MINUS_25_GRAD_CELSIUS[Einheit];
	                                        max = TEMPERATURE_150_GRAD_CELSIUS[Einheit];
	                                    }
	                                    else
	                                    {
	                                        min = TEMPERATURE_MINUS_25_GRAD_CELSIUS[Einheit];
	                                        max = TEMPERATURE_80_GRAD_CELSIUS[Einheit];
	                                    }
	                                }
	                                break;
	                            case 1:
	                                min = TEMPERATURE_MINUS_10_GRAD_CELSIUS[Einheit];
	                                max = TEMPERATURE_80_GRAD_CELSIUS[Einheit];
	                                break;
	                            case 2:
	                                min = TEMPERATURE_MINUS_20_GRAD_CELSIUS[Einheit];
	                                max = TEMPERATURE_80_GRAD_CELSIUS[Einheit];
	                                break;
	                            case 3:
	                                // Sensor numbers above 6 get a wider range here (-40 to 185)
	                                // than the others (-40 to 130).
	                                if (argSensor > 6)  // Angepasste Grenzen fuer BV/TP Sensoren
	                                {
	                                    min = TEMPERATURE_MINUS_40_GRAD_CELSIUS[Einheit];
	                                    max = TEMPERATURE_185_GRAD_CELSIUS[Einheit];
	                                }
	                                else
	                                {
	                                    min = TEMPERATURE_MINUS_40_GRAD_CELSIUS[Einheit];
	                                    max = TEMPERATURE_130_GRAD_CELSIUS[Einheit];
	                                }
	                                break;
	                            case 4:
	                                // With this type constant, sensors above 6 get -40 to 130 and
	                                // the others -30 to 100.
	                                if (argSensor > 6)  // Angepasste Grenzen fuer BV/TP Sensoren
	                                {
	                                    min = TEMPERATURE_MINUS_40_GRAD_CELSIUS[Einheit];
	                                    max = TEMPERATURE_130_GRAD_CELSIUS[Einheit];
	                                }
	                                else
	                                {
	                                    min = TEMPERATURE_MINUS_30_GRAD_CELSIUS[Einheit];
	                                    max = TEMPERATURE_100_GRAD_CELSIUS[Einheit];
	                                }
	                                break;
	                            default:
	                                break;
	                        }
	                        break;
	                    default:
	                        break;
	                }
	            }
	            catch (System.IndexOutOfRangeException)
	            {
	                return;
	            }

	            // Some error numbers reshape the bounds by one step of 10^-digits. Example with
	            // min 0, max 100 and digits 2: numbers 6 and 8 give 0.01 to 100 (the span with a
	            // nonzero minimum), 9 and 11 give 0 to 99.99, and 10 and 12 give 0.01 to 100.
	            // Number 7 and unlisted numbers keep the bounds as they are.
	            switch (argFehlernummer)  // Fehlernummer die uebergeben wurde
	            {
	                case 6:
	                    max = max - min;
	                    min = (1.0 / (Math.Pow(10, digits)));
	                    break;
	                case 7:
	                    break;
	                case 8:
	                    max = max - min;
	                    min = (1.0 / (Math.Pow(10, digits)));
	                    break;
	                case 9:
	                    max = max - (1.0 / (Math.Pow(10, digits)));
	                    break;
	                case 10:
	                    min = (1.0 / (Math.Pow(10, digits))) + min;
	                    break;
	                case 11:
	                    max = max - (1.0 / (Math.Pow(10, digits)));
	                    break;
	                case 12:
	                    min = (1.0 / (Math.Pow(10, digits))) + min;
	                    break;
	                default:
	                    break;
	            }
	            // Rounding the bounds to the input's precision keeps the comparison consistent
	            // with what the user can type. Example: 328.08 at one digit becomes 328.1.
	            min = Math.Round(min, digits);  // Anzahldigits Nachkommastellen
	            max = Math.Round(max, digits);  // Anzahldigits Nachkommastellen
	            // Pruefung ob eing. Wert berichtigt wird oder nicht
	            if ((Eingabe < min) || (Eingabe > max))
	            {
	                argLabel.ForeColor = System.Drawing.Color.Red;  // Rote Schrift
	                // Only the first error of a pass is recorded with its limits. Any earlier
	                // Fehler, including an empty field or a format error, suppresses the
	                // recording, but the label still turns red.
	                if (Fehler == 0)
	                {
	                    FehlerBereich = argFehlernummer;
	                    UntererGrenzwert = min;
	                    ObererGrenzwert = max;
	                    Fehler = 1;
	                }
	            }
	        }
	    }

	    // Funktion ueberprueft ob alle eingestellten Werte auch in die Konfig-Struktur uebernommen wurden
	    public byte	PlausibilitaetscheckIntern()
	    {
		// The listing is rebuilt from scratch on each call. The method returns 1 whatever it
		// finds, so mismatches show up only as marked lines in textBox1.
		textBox1.Text = "";

	        // Each line puts the Konfig value next to the index of the current combo box text, so
	        // any difference between them is marked.
	        textBox1.Text += PlausibilitaetscheckInternLine("Medium", Konfig.Medium, GetMediumIndex(cbo_Medium.Text)) + "\r\n";
	        textBox1.Text += PlausibilitaetscheckInternLine("ZuordnungTotalisator", Konfig.ZuordnungTotalisator, GetZuordnungIndex(cbo_ZuordnungTotalisator.Text)) + "\r\n";
	        textBox1.Text += PlausibilitaetscheckInternLine("ZuordnungPulsausgang", Konfig.ZuordnungPulsausgang, GetZuordnungIndex(cbo_ZuordnungPulsausgang.Text)) + "\r\n";
	        textBox1.Text += PlausibilitaetscheckInternLine("Sensortyp", Konfig.Sensortyp, GetSensorIndex(cbo_Sensortyp.Text)) + "\r\n";
	        textBox1.Text += PlausibilitaetscheckInternLine("Sensoradapter", Konfig.Sensoradapter, GetTPBVIndex(cbo_Sensoradapter.Text)) + "\r\n";
	        textBox1.Text += PlausibilitaetscheckInternLine("Normbedingungen", Konfig.Normbedingungen, GetNormbedingungenIndex(cbo_Normbedingungen.Text)) + "\r\n";
	        textBox1.Text += PlausibilitaetscheckInternLine("ZuordnungSchaltausgang1", Konfig.ZuordnungSchaltausgang1, GetZuordnungIndex(cbo_Schaltausgang1_Zuordnung.Text)) + "\r\n";
	        textBox1.Text += PlausibilitaetscheckInternLine("ZuordnungSchaltausgang2", Konfig.ZuordnungSchaltausgang2, GetZuordnungIndex(cbo_Schaltausgang2_Zuordnung.Text)) + "\r\n";
	        textBox1.Text += PlausibilitaetscheckInternLine("ZuordnungAnalogausgang1", Konfig.ZuordnungAnalogausgang1, GetZuordnungIndex(cbo_AnaOut_Stroemung_Zuordnung.Text)) + "\r\n";
	        textBox1.Text += PlausibilitaetscheckInternLine("ZuordnungAnalogausgang2", Konfig.ZuordnungAnalogausgang2, GetZuordnungIndex(cbo_AnaOut_Temperatur_Zuordnung.Text)) + "\r\n";
	        textBox1.Text += PlausibilitaetscheckInternLine("Schaltausgang1Logik", Konfig.Schaltausgang1Logik, GetSchaltausgangLogikIndex(cbo_Schaltausgang1_Logik.Text)) + "\r\n";
	        textBox1.Text += PlausibilitaetscheckInternLine("Schaltausgang2Logik", Konfig.Schaltausgang2Logik, GetSchaltausgangLogikIndex(cbo_Schaltausgang2_Logik.Text)) + "\r\n";
	        textBox1.Text += PlausibilitaetscheckInternLine("Analogausgang1Modus", Konfig.Analogausgang1Modus, GetAnaOutModusIndex(cbo_AnaOut_Stroemung_Modus.Text)) + "\r\n";
	        textBox1.Text += PlausibilitaetscheckInternLine("Analogausgang2Modus", Konfig.Analogausgang2Modus, GetAnaOutModusIndex(cbo_AnaOut_Temperatur_Modus.Text)) + "\r\n";
	        textBox1.Text += PlausibilitaetscheckInternLine("Analogausgang1Fehlermeldung", Konfig.Analogausgang1Fehlermeldung, GetAnaOutFehlermeldungIndex(cbo_AnaOut_Stroemung_Fehlermeldung.Text)) + "\r\n";
	        textBox1.Text += PlausibilitaetscheckInternLine("Analogausgang2Fehlermeldung", Konfig.Analogausgang2Fehlermeldung, GetAnaOutFehlermeldungIndex(cbo_AnaOut_Temperatur_Fehlermeldung.Text)) + "\r\n";
	        textBox1.Text += PlausibilitaetscheckInternLine("FehlerausgangModus", Konfig.FehlerausgangModus, GetFehlermeldeausgangIndex(comboBox21.Text)) + "\r\n";
	        textBox1.Text += PlausibilitaetscheckInternLine("DisplaySprache", Konfig.DisplaySprache, GetDisplaySpracheIndex(comboBox20.Text)) + "\r\n";
	        textBox1.Text += PlausibilitaetscheckInternLine("DisplayBeleuchtung", Konfig.DisplayBeleuchtung, GetDisplayBeleuchtungIndex(comboBox19.Text)) + "\r\n";
	        textBox1.Text += PlausibilitaetscheckInternLine("ZuordnungDisplayZeile1", Konfig.ZuordnungDisplayZeile1, GetDisplayZeileIndex(comboBox16.Text)) + "\r\n";
	        textBox1.Text += PlausibilitaetscheckInternLine("ZuordnungDisplayZeile2", Konfig.ZuordnungDisplayZeile2, GetDisplayZeileIndex(comboBox15.Text)) + "\r\n";
	        textBox1.Text += PlausibilitaetscheckInternLine("ZuordnungDisplayZeile3", Konfig.ZuordnungDisplayZeile3, GetDisplayZeileIndex(comboBox18.Text)) + "\r\n";
	        textBox1.Text += PlausibilitaetscheckInternLine("ZuordnungDisplayZeile4", Konfig.ZuordnungDisplayZeile4, GetDisplayZeileIndex(comboBox17.Text)) + "\r\n";
	        // The unit lines compare Konfig.Einheiten by index: 15 pressure, 9 temperature, 8 and
	        // 7 velocities, 6 to 3 operating and mass quantities, 1 and 2 standard volume flow and
	        // standard volume.
	        textBox1.Text += PlausibilitaetscheckInternLine("Einheiten[DRUCK]", Konfig.Einheiten[15], GetDruckIndex(cbo_Druck.Text)) + "\r\n";
	        textBox1.Text += PlausibilitaetscheckInternLine("Einheiten[TEMPERATUR]", Konfig.Einheiten[9], GetTemperaturIndex(cbo_Temperatur.Text)) + "\r\n";
	        textBox1.Text += PlausibilitaetscheckInternLine("Einheiten[BETRIEBSGESCHWINDIGKEIT]", Konfig.Einheiten[8], GetGeschwindigkeitIndex(cbo_Betriebsgeschwindigkeit.Text)) + "\r\n";
	        textBox1.Text += PlausibilitaetscheckInternLine("Einheiten[NORMGESCHWINDIGKEIT]", Konfig.Einheiten[7], GetGeschwindigkeitIndex(cbo_Normgeschwindigkeit.Text)) + "\r\n";
	        textBox1.Text += PlausibilitaetscheckInternLine("Einheiten[BETRIEBSVOLUMEN]", Konfig.Einheiten[6], GetMengeIndex(cbo_Betriebsvolumen.Text)) + "\r\n";
	        textBox1.Text += PlausibilitaetscheckInternLine("Einheiten[BETRIEBSVOLUMENSTROM]", Konfig.Einheiten[5], GetDurchflussIndex(cbo_Betriebsvolumenstrom.Text)) + "\r\n";
	        textBox1.Text += PlausibilitaetscheckInternLine("Einheiten[MASSE]", Konfig.Einheiten[4], GetMengeIndex(cbo_Masse.Text)) + "\r\n";
	        textBox1.Text += PlausibilitaetscheckInternLine("Einheiten[MASSENSTROM]", Konfig.Einheiten[3], GetDurchflussIndex(cbo_Massenstrom.Text)) + "\r\n";
	        textBox1.Text += PlausibilitaetscheckInternLine("Einheiten[NORMVOLUMENSTROM]", Konfig.Einheiten[1], GetDurchflussIndex(cbo_Normvolumenstrom.Text)) + "\r\n";
	        textBox1.Text += PlausibilitaetscheckInternLine("Einheiten[NORMVOLUMEN]", Konfig.Einheiten[2], GetMengeIndex(cbo_Normvolumen.Text)) + "\r\n";
	        return (1);
	    }

	    // Hilfsfunktion zur Auswertung in PlausibilitaetscheckIntern
	    public string	PlausibilitaetscheckInternLine(string argName, byte argIndex1, byte argIndex2)
	    {
	        string Erg;
	        // The colon is appended before the padding, so a name shorter than 40 characters
	        // yields a 41-character column. Example: "Medium" becomes "Medium:" followed by 34
	        // spaces. Longer names get no padding.
	        string ZeilenName = argName + ":";

	        // Tabulatorersatz
	        if (argName.Length < 40)  // Wenn die Bezeichnung kleiner als 40 Zeichen ist, dann wird entsprechend mit Leerzeichen aufgefuellt
	        {
	            for (int i = 0; i < (40 - argName.Length); i++)  // Leerzeichen hinzufuegen ohne Zeilenumbruch
	            {
	                ZeilenName += " ";
	            }
	        }

	        // The line holds the padded name, a tab, the Konfig value, a tab and the form value.
	        Erg = ZeilenName + "\t" + Convert.ToString(argIndex1) + "\t" + Convert.ToString(argIndex2);
	        if (argIndex1 != argIndex2)
	        {
	            Erg += "   ---> Fehler";
	        }
	        return (Erg);
	    }

	    // Funktion ueberprueft Name und weist der Variable im Programm dann den importierten Wert "Wert" aus der Konfigurationsdatei zu
	    // "Name" gibt hier einen Identifier an, hinter dem der Wert "Wert" gespeichert ist
	    public void	KonfigWertImportieren(string Name, string Wert)
	    {
	        // Every condition is tested for each call. A name that matches none of them is ignored
	        // without a message.
	        try
	        {
		    if (Name == "Gerätevariante")
	            {
	                // (byte) keeps only the low 8 bits of the parsed number, so 300 would be
	                // stored as 44. Convert.ToUInt32 rejects negative or fractional text, which
	                // leads to the message in the catch.
	                GeraetevarianteGeladen = (byte)Convert.ToUInt32(Wert);
	            }
		    if (Name == "TypKonstante")
	            {
	                TypKonstanteGeladen = (byte)Convert.ToUInt32(Wert);
	            }
		    if (Name == "Firmwareversion")
	            {
	                // The firmware version is parsed as Int64 and then narrowed to int.
	                FirmwareversionGeladen = (int)Convert.ToInt64(Wert);
	            }

	            if (Name == "Sensortyp")
	            {
	                Konfig.Sensortyp = (byte)Convert.ToUInt32(Wert);
	            }
	            if (Name == "TP/BV Sensoradapter")
	            {
	                Konfig.Sensoradapter = (byte)Convert.ToUInt32(Wert);
	            }
	            if (Name == "Rohrinnendurchmesser in mm")
	            {
	                // Measured values are copied as raw text without parsing. They are checked
	                // only by the validation helpers and converted when KonfigurationSetzen sends
	                // them.
	                txt_Rohrinnendurchmesser.Text = Wert;
	            }
	            if (Name == "C-Wert")
	            {
	                txt_CWert.Text = Wert;
	            }
	            if (Name == "T-Wert")
	            {
	                txt_TWert.Text = Wert;
	            }
	            if (Name == "Leitungsdruck in bar abs.")
	            {
	                txt_Leitungsdruck.Text = Wert;
	            }
	            if (Name == "Medium")
	            {
	                Konfig.Medium = (byte)Convert.ToUInt32(Wert);
	            }
	            if (Name == "Normbedingungen")
	            {
	                Konfig.Normbedingungen = (byte)Convert.ToUInt32(Wert);
	            }
	            if (Name == "Zuordnung Totalisator")
	            {
	                Konfig.ZuordnungTotalisator = (byte)Convert.ToUInt32(Wert);
	            }
	            if (Name == "Zuordnung Pulsausgang")
	            {
	                Konfig.ZuordnungPulsausgang = (byte)Convert.ToUInt32(Wert);
	            }
	            if (Name == "Mittelwertbildung in s")
	            {
	                txt_Mittelwertbildung.Text = Wert;
	            }
	            if (Name == "Korrekturfaktor")
	            {
	                txt_Korrekturfaktor.Text = Wert;
	            }
	            if (Name == "Einheit Normvolumenstrom")
	            {
	                Konfig.Einheiten[1] = (byte)Convert.ToUInt32(Wert);
	            }
	            if (Name == "Einheit Normvolumen")
	            {
	                Konfig.Einheiten[2] = (byte)Convert.ToUInt32(Wert);
	            }
	            if (Name == "Einheit Massenstrom")
	            {
	                Konfig.Einheiten[3] = (byte)Convert.ToUInt32(Wert);
	            }
	            if (Name == "Einheit Masse")
	            {
	                Konfig.Einheiten[4] = (byte)Convert.ToUInt32(Wert);
	            }
	            if (Name == "Einheit Betriebsvolumenstrom")
	            {
	                Konfig.Einheiten[5] = (byte)Convert.ToUInt32(Wert);
	            }
	            if (Name == "Einheit Betriebsvolumen")
	            {
	                Konfig.Einheiten[6] = (byte)Convert.ToUInt32(Wert);
	            }
	            if (Name == "Einheit Normgeschwindigkeit")
	            {
	                Konfig.Einheiten[7] = (byte)Convert.ToUInt32(Wert);
	            }
	            if (Name == "Einheit Betriebsgeschwindigkeit")
	            {
	                Konfig.Einheiten[8] = (byte)Convert.ToUInt32(Wert);
	            }
	            if (Name == "Einheit Temperatur")
	            {
	                Konfig.Einheiten[9] = (byte)Convert.ToUInt32(Wert);
	            }
	            if (Name == "Einheit Druck")
	            {
	                Konfig.Einheiten[15] = (byte)Convert.ToUInt32(Wert);
	            }
	            if (Name == "Schaltausgang 1 Zuordnung")
	            {
	                Konfig.ZuordnungSchaltausgang1 = (byte)Convert.ToUInt32(Wert);
	            }
	            if (Name == "Schaltausgang 1 Logik")
	            {
	                Konfig.Schaltausgang1Logik = (byte)Convert.ToUInt32(Wert);
	            }
	            if (Name == "Schaltausgang 1 Schaltpunkt in ...")
	            {
	                txt_Schaltausgang1_Schaltpunkt.Text = Wert;
	            }
	            if (Name == "Schaltausgang 1 Hysterese in ...")
	            {
	                txt_Schaltausgang1_Hysterese.Text = Wert;
	            }
	            if (Name == "Schaltausgang 2 Zuordnung")
	            {
	                Konfig.ZuordnungSchaltausgang2 = (byte)Convert.ToUInt32(Wert);
	            }
	            if (Name == "Schaltausgang 2 Logik")
	            {
	                Konfig.Schaltausgang2Logik = (byte)Convert.ToUInt32(Wert);
	            }
	            if (Name == "Schaltausgang 2 Schaltpunkt in ...")
	            {
	                txt_Schaltausgang2_Schaltpunkt.Text = Wert;
	            }
	            if (Name == "Schaltausgang 2 Hysterese in ...")
	            {
	                txt_Schaltausgang2_Hysterese.Text = Wert;
	            }
	            if (Name == "Analogausgang Strömung Zuordnung")
	            {
	                Konfig.ZuordnungAnalogausgang1 = (byte)Convert.ToUInt32(Wert);
	            }
	            if (Name == "Analogausgang Strömung Modus")
	            {
	                Konfig.Analogausgang1Modus = (byte)Convert.ToUInt32(Wert);
	            }
	            if (Name == "Analogausgang Strömung Fehlermeldung")
	            {
	                Konfig.Analogausgang1Fehlermeldung = (byte)Convert.ToUInt32(Wert);
	            }
	            if (Name == "Analogausgang Strömung Anfangswert in ...")
	            {
	                txt_AnaOut_Stroemung_Anfangswert.Text = Wert;
	            }
	            if (Name == "Analogausgang Strömung Endwert in ...")
	            {
	                txt_AnaOut_Stroemung_Endwert.Text = Wert;
	            }
	            if (Name == "Analogausgang Temperatur Zuordnung")
	            {
	                Konfig.ZuordnungAnalogausgang2 = (byte)Convert.ToUInt32(Wert);
	            }
	            if (Name == "Analogausgang Temperatur Modus")
	            {
	                Konfig.Analogausgang2Modus = (byte)Convert.ToUInt32(Wert);
	            }
	            if (Name == "Analogausgang Temperatur Fehlermeldung")
	            {
	                Konfig.Analogausgang2Fehlermeldung = (byte)Convert.ToUInt32(Wert);
	            }
	            if (Name == "Analogausgang Temperatur Anfangswert in ...")
	            {
	                txt_AnaOut_Temperatur_Anfangswert.Text = Wert;
	            }
	            if (Name == "Analogausgang Temperatur Endwert in ...")
	            {
	                txt_AnaOut_Temperatur_Endwert.Text = Wert;
	            }
	            if (Name == "Display Darstellung Zeile 1")
	            {
	                Konfig.ZuordnungDisplayZeile1 = (byte)Convert.ToUInt32(Wert);
	            }
	            if (Name == "Display Darstellung Zeile 2")
	            {
	                Konfig.ZuordnungDisplayZeile2 = (byte)Convert.ToUInt32(Wert);
	            }
	            if (Name == "Display Darstellung Zeile 3")
	            {
	                Konfig.ZuordnungDisplayZeile3 = (byte)Convert.ToUInt32(Wert);
	            }
	            if (Name == "Display Darstellung Zeile 4")
	            {
	                Konfig.ZuordnungDisplayZeile4 = (byte)Convert.ToUInt32(Wert);
	            }
	            if (Name == "Display Beleuchtung")
	            {
	                Konfig.DisplayBeleuchtung = (byte)Convert.ToUInt32(Wert);
	            }
	            if (Name == "Display Sprache")
	            {
	                Konfig.DisplaySprache = (byte)Convert.ToUInt32(Wert);
	            }
	            if (Name == "Pulsausgang - Menge pro Puls in ...")
	            {
	                textBox13.Text = Wert;
	            }
	            if (Name == "Fehlermeldeausgang Modus")
	            {
	                Konfig.FehlerausgangModus = (byte)Convert.ToUInt32(Wert);
	            }
	        }
	        // Im sehr unwahrscheinlichen Fall dass dort ein falscher Wert angegeben ist kommt Meldung
	        catch (System.Exception)
	        {
	            // A nonzero SprachePCSoftware selects the German message and 0 the English one.
	            // Fields assigned before the failing name keep their new values.
	            if (SprachePCSoftware != 0)
	            {
	                MessageBox.Show("Fehler beim Laden der Konfiguration");
	            }
	            if (SprachePCSoftware == 0)
	            {
	                MessageBox.Show("Error while loading the configuration");
	            }
	        }
	    }
	}
}
