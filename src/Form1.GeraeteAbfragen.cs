/*
 * Reads configuration entries, factory defaults and the connected device's settings and status
 * into the form, and appends logged measurements to a semicolon-separated file. Each device read
 * calls Abfragen with a command number. A nonzero result means ReceiveArray holds the answer from
 * index 1 on, and those bytes are unpacked into the ...Verbunden, ...Betrieb or Konfig fields or
 * formatted into text boxes. KonfigWertImportierenAbwärts, Werkseinstellungen and
 * KonfigurationAbfragen all fill the same Konfig fields and text boxes from different sources.
 * Order matters in several places: units before values formatted with them, output assignments
 * before their limits, and LetzterFehlerArrayInit before LetzterFehlerTexte.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ProjektXPCSoftware
{
	public partial class Form1 : Form
	{
    /// <summary>
    /// Error code seen on the last call of LetzterFehlerTexte. It starts at 0, so the table is not
    /// searched until a nonzero code arrives. Being static, it is shared by every Form1 instance.
    /// </summary>
    private static byte cachedLetzterFehler = 0;
    /// <summary>
    /// Row of the error text tables shown for cachedLetzterFehler. It starts at row 0, which holds
    /// error number 0, so it agrees with the initial cached code.
    /// </summary>
    private static byte LetzterFehlerZeile = 0;

    //###################################################################################################################################
    //Belegung der Funktionen aus Konfiguration laden
    //###################################################################################################################################

    public void KonfigWertImportierenAbwärts(string Name, string Wert)
    {
        // Every failure in the switch, such as a number conversion of a non-numeric Wert, ends in
        // the catch. The two assignments after the switch are then skipped for that call.
        try
        {
            // Each call handles one name/value pair. A Name that matches no case changes nothing
            // in the switch. A Wert that matches none of a case's strings leaves that setting as
            // it was.
            switch (Name)
            {
                case "Gerätevariante":
                    // The comparisons are separate ifs, not else-ifs, but each tests a different
                    // string, so at most one of them assigns.
                    if (Wert == "CA kompakt Steck" || Wert == "FVone-(EX)-NP-CA...11...")       GeraetevarianteGeladen = 4;
                    if (Wert == "CA kompakt sonstige" || Wert == "FVone-(EX)-NP-CA...01/02...") GeraetevarianteGeladen = 5;
                    if (Wert == "CA abgesetzt" || Wert == "PERFLU 5(-EX)-CA...")                GeraetevarianteGeladen = 6;
                    if (Wert == "FVone-(EX)-NP-CA...00/22...")                                  GeraetevarianteGeladen = 7;
                    break;

                // Convert.ToUInt32 throws on text that is not a number, which sends the whole
                // entry to the catch below.
                case "TypKonstante":            TypKonstanteGeladen = (byte)Convert.ToUInt32(Wert); break;
                case "Firmwareversion":         FirmwareversionGeladen = (int)Convert.ToInt64(Wert); break;

                // GetIndex turns the text into its position in this list, so the order of the
                // strings must match the numbering that Konfig.Sensoradapter uses.
                case "TP/BV Sensoradapter":     Konfig.Sensoradapter = GetIndex(new string[] { "RESERVE", "TP-01... (DN15)", "TP-02... (DN20)", "TP/BV-03... (DN25)", "TP/BV-04... (DN32)", "TP/BV-05... (DN40)", "TP/BV-06... (DN50)" }, Wert); break;
                case "Rohrinnendurchmesser in mm": txt_Rohrinnendurchmesser.Text = Wert; break;
                case "Leitungsdruck in bar abs.":  txt_Leitungsdruck.Text = Wert; break;
                // German and English names share positions, so "Wasser" and "Water" give the same
                // index. The list must keep the same order in both languages.
                case "Medium":                  Konfig.Medium = GetIndexDeEn(new string[] { "", "Luft", "Wasser", "Stickstoff", "Sauerstoff", "Argon", "Kohlendioxid", "Methan", "Wasserstoff" }, new string[] { "", "Air", "Water", "Nitrogen", "Oxygen", "Argon", "Carbon dioxide", "Methane", "Hydrogen" }, Wert); break;
                case "Normbedingungen":         Konfig.Normbedingungen = GetIndex(new string[] { "", "1013 mbar, 0 °C", "1013 mbar, 15 °C", "1013 mbar, 20 °C" }, Wert); break;

                // The unit decides the group as well as the unit code: group 2 for normalized
                // volume, 4 for mass, 6 for operating volume. The chosen group's Einheiten slot
                // gets the code.
                case "Einheit Totalisator":
                    if (Wert == "Nm³")          { Konfig.ZuordnungTotalisator = 2; Konfig.Einheiten[2] = 1; }
                    if (Wert == "Nl")           { Konfig.ZuordnungTotalisator = 2; Konfig.Einheiten[2] = 2; }
                    if (Wert == "Nft³")         { Konfig.ZuordnungTotalisator = 2; Konfig.Einheiten[2] = 3; }
                    if (Wert == "lb")           { Konfig.ZuordnungTotalisator = 4; Konfig.Einheiten[4] = 4; }
                    if (Wert == "kg")           { Konfig.ZuordnungTotalisator = 4; Konfig.Einheiten[4] = 5; }
                    if (Wert == "m³")           { Konfig.ZuordnungTotalisator = 6; Konfig.Einheiten[6] = 6; }
                    if (Wert == "l")            { Konfig.ZuordnungTotalisator = 6; Konfig.Einheiten[6] = 7; }
                    if (Wert == "ft³")          { Konfig.ZuordnungTotalisator = 6; Konfig.Einheiten[6] = 8; }
                    // The two groups not chosen are reset to their first code. Example: "Nl" sets
                    // ZuordnungTotalisator = 2 and Einheiten[2] = 2, and these lines then set
                    // Einheiten[4] = 5 and Einheiten[6] = 6. An unknown unit keeps the previous
                    // assignment and resets only the other groups.
                    if (Konfig.ZuordnungTotalisator != 2) { Konfig.Einheiten[2] = 1; }
                    if (Konfig.ZuordnungTotalisator != 4) { Konfig.Einheiten[4] = 5; }
                    if (Konfig.ZuordnungTotalisator != 6) { Konfig.Einheiten[6] = 6; }
                    // The pulse output always follows the totaliser, so a later totaliser entry
                    // overwrites any pulse output assignment made earlier.
                    Konfig.ZuordnungPulsausgang = Konfig.ZuordnungTotalisator;
                    break;
                case "Mittelwertbildung in s":  txt_Mittelwertbildung.Text = Wert; break;
                case "Korrekturfaktor":         txt_Korrekturfaktor.Text = Wert; break;

                // The unit selects both the Einheiten slot and the assignment of analog output 1:
                // slot 8 for m/s and fps, slot 7 for the normalized units and %. The slot not
                // chosen is reset below to its first code.
                case "Einheit Geschwindigkeit":
                    if (Wert == "m/s")          { Konfig.Einheiten[8] = 1; Konfig.ZuordnungAnalogausgang1 = 8; }
                    if (Wert == "fps")          { Konfig.Einheiten[8] = 2; Konfig.ZuordnungAnalogausgang1 = 8; }
                    if (Wert == "%")            { Konfig.Einheiten[7] = 3; Konfig.ZuordnungAnalogausgang1 = 7; }
                    if (Wert == "Nm/s")         { Konfig.Einheiten[7] = 4; Konfig.ZuordnungAnalogausgang1 = 7; }
                    if (Wert == "Nfps")         { Konfig.Einheiten[7] = 5; Konfig.ZuordnungAnalogausgang1 = 7; }
                    // Example: "Nfps" sets Einheiten[7] = 5 and ZuordnungAnalogausgang1 = 7, and
                    // then Einheiten[8] is reset to 1.
                    if (Konfig.ZuordnungAnalogausgang1 != 8) { Konfig.Einheiten[8] = 1; }
                    if (Konfig.ZuordnungAnalogausgang1 != 7) { Konfig.Einheiten[7] = 4; }
                    break;
                // The braces give i its own scope inside this case.
                case "Einheit Volumenstrom":
                {
                    // i records which slot (5, 1 or 3) received the unit. If no string matches, it
                    // stays 0 and all three slots are reset to their defaults.
                    byte i = 0;
                    if (Wert == "m³/h")         { Konfig.Einheiten[5] = 1; i = 5; }
                    if (Wert == "l/min")        { Konfig.Einheiten[5] = 2; i = 5; }
                    if (Wert == "l/s")          { Konfig.Einheiten[5] = 3; i = 5; }
                    if (Wert == "Nm³/h")        { Konfig.Einheiten[1] = 4; i = 1; }
                    if (Wert == "Nl/min")       { Konfig.Einheiten[1] = 5; i = 1; }
                    if (Wert == "Nl/s")         { Konfig.Einheiten[1] = 6; i = 1; }
                    if (Wert == "kg/h")         { Konfig.Einheiten[3] = 7; i = 3; }
                    if (Wert == "ft³/h")        { Konfig.Einheiten[5] = 8; i = 5; }
                    if (Wert == "Nft³/h")       { Konfig.Einheiten[1] = 9; i = 1; }
                    if (Wert == "lb/h")         { Konfig.Einheiten[3] = 10; i = 3; }
                    // Example: "kg/h" sets Einheiten[3] = 7 and i = 3, so Einheiten[5] becomes 1
                    // and Einheiten[1] becomes 4.
                    if (i != 5)                 { Konfig.Einheiten[5] = 1; }
                    if (i != 1)                 { Konfig.Einheiten[1] = 4; }
                    if (i != 3)                 { Konfig.Einheiten[3] = 7; }
                    break;
                }
                // Only slot 9 is touched. An unknown text leaves the previous temperature unit.
                case "Einheit Temperatur":
                    if (Wert == "°C")           Konfig.Einheiten[9] = 1;
                    if (Wert == "°F")           Konfig.Einheiten[9] = 2;
                    if (Wert == "K")            Konfig.Einheiten[9] = 3;
                    break;

                // "Strömung"/"Flow" copies the current analog output 1 assignment. The result
                // therefore depends on whether "Einheit Geschwindigkeit" was imported before this
                // entry.
                case "Schaltausgang 1 Zuordnung":
                    if (Wert == "Strömung" || Wert == "Flow")           Konfig.ZuordnungSchaltausgang1 = Konfig.ZuordnungAnalogausgang1;
                    if (Wert == "Temperatur" || Wert == "Temperature")  Konfig.ZuordnungSchaltausgang1 = 9;
                    break;
                // Logic 0 is minimum and 1 is maximum. Other texts leave the value unchanged.
                case "Schaltausgang 1 Logik":
                    if (Wert == "Minimum")      Konfig.Schaltausgang1Logik = 0;
                    if (Wert == "Maximum")      Konfig.Schaltausgang1Logik = 1;
                    break;
                case "Schaltausgang 1 Schaltpunkt in ...": txt_Schaltausgang1_Schaltpunkt.Text = Wert; break;
                case "Schaltausgang 1 Hysterese in ...":   txt_Schaltausgang1_Hysterese.Text = Wert; break;
                case "Schaltausgang 2 Zuordnung":
                    if (Wert == "Strömung" || Wert == "Flow")           Konfig.ZuordnungSchaltausgang2 = Konfig.ZuordnungAnalogausgang1;
                    if (Wert == "Temperatur" || Wert == "Temperature")  Konfig.ZuordnungSchaltausgang2 = 9;
                    break;
                case "Schaltausgang 2 Logik":
                    if (Wert == "Minimum")      Konfig.Schaltausgang2Logik = 0;
                    if (Wert == "Maximum")      Konfig.Schaltausgang2Logik = 1;
                    break;
                case "Schaltausgang 2 Schaltpunkt in ...": txt_Schaltausgang2_Schaltpunkt.Text = Wert; break;
                case "Schaltausgang 2 Hysterese in ...":   txt_Schaltausgang2_Hysterese.Text = Wert; break;

                // Modus 1 is 0–20 mA and 2 is 4–20 mA. The same coding is used for the temperature
                // output below.
                case "Analogausgang Strömung Modus":
                    if (Wert == "0...20 mA")    Konfig.Analogausgang1Modus = 1;
                    if (Wert == "4...20 mA")    Konfig.Analogausgang1Modus = 2;
                    break;
                case "Analogausgang Strömung Fehlermeldung":
                    // Fehlermeldung 1 means activated and 2 means deactivated, in either language.
                    if (Wert == "aktiviert" || Wert == "Activated")     Konfig.Analogausgang1Fehlermeldung = 1;
                    if (Wert == "deaktiviert" || Wert == "Deactivated") Konfig.Analogausgang1Fehlermeldung = 2;
                    break;
                case "Analogausgang Strömung Anfangswert in ...": txt_AnaOut_Stroemung_Anfangswert.Text = Wert; break;
                case "Analogausgang Strömung Endwert in ...":     txt_AnaOut_Stroemung_Endwert.Text = Wert; break;

                case "Analogausgang Temperatur Modus":
                    if (Wert == "0...20 mA")    Konfig.Analogausgang2Modus = 1;
                    if (Wert == "4...20 mA")    Konfig.Analogausgang2Modus = 2;
                    break;
                case "Analogausgang Temperatur Fehlermeldung":
                    if (Wert == "aktiviert" || Wert == "Activated")     Konfig.Analogausgang2Fehlermeldung = 1;
                    if (Wert == "deaktiviert" || Wert == "Deactivated") Konfig.Analogausgang2Fehlermeldung = 2;
                    break;
                case "Analogausgang Temperatur Anfangswert in ...": txt_AnaOut_Temperatur_Anfangswert.Text = Wert; break;
                case "Analogausgang Temperatur Endwert in ...":     txt_AnaOut_Temperatur_Endwert.Text = Wert; break;

                // The value text goes to the pulse output text box unchanged, like the other "in
                // ..." entries.
                case "Pulsausgang - Menge pro Puls in ...": textBox13.Text = Wert; break;

                // Modes 1 to 5 follow the order of the texts. German and English texts map to the
                // same mode.
                case "Fehlermeldeausgang Modus":
                    if (Wert == "alle Fehler" || Wert == "All errors")                  Konfig.FehlerausgangModus = 1;
                    if (Wert == "nur Priorität 1" || Wert == "Only priority 1")         Konfig.FehlerausgangModus = 2;
                    if (Wert == "nur Priorität 2" || Wert == "Only priority 2")         Konfig.FehlerausgangModus = 3;
                    if (Wert == "nur Priorität 3" || Wert == "Only priority 3")         Konfig.FehlerausgangModus = 4;
                    if (Wert == "Betriebsbereitschaft" || Wert == "Busy")               Konfig.FehlerausgangModus = 5;
                    break;
            }

            // Runs after every successful entry, whatever its name. Unit slot 15 is fixed to 1,
            // which KonfigurationAbfragen treats as "not 2" and shows the line pressure on its ×10
            // bar branch. Analog output 2 is always assigned to 9, the temperature assignment used
            // by the switching outputs above.
            Konfig.Einheiten[15] = 1;
            Konfig.ZuordnungAnalogausgang2 = 9;
        }
        catch (Exception ex)
        {
            // DebugModus shows the full exception. Otherwise a nonzero SprachePCSoftware selects
            // the German message and 0 the English one.
            if (DebugModus) MessageBox.Show(ex.ToString());
            else if (SprachePCSoftware != 0) MessageBox.Show("Fehler beim Laden der Konfiguration");
            else MessageBox.Show("Error while loading the configuration");
        }
    }

    //###################################################################################################################################
    //ANFANG Zurücksetzen auf Werkseinstellungen
    //###################################################################################################################################
    public void Werkseinstellungen()
    {
        WerkseinstellungenGeladen = true; //True setzen, da die Felder beim Zurücksetzen auf die Werkseinstellungen ebenfalls beschrieben werden können

        lbl_AnaOut_Temperatur_Endwert.ForeColor = Color.Black; //Farbe der Beschriftung schwarz

        // The "loaded" device identity is replaced by the one read from the connected device, so
        // the reset always targets the device that is currently connected.
        GeraetevarianteGeladen = GeraetevarianteVerbunden;
        TypKonstanteGeladen = TypKonstanteVerbunden;
        FirmwareversionGeladen = FirmwareversionVerbunden;
        // The defaults below are gated on each control's Enabled state, so which fields receive a
        // value depends on the state these calls leave.
        EinAusgrauenKonfiguration(true);
        InitialisierungTexte(); //Liste der Texte aufbauen, um die Texte der Einheiten etc. zu bekommen

        AllesLoeschenAusserGeraetevariante();

        // Every default is written only when its control is enabled, so fields that do not apply
        // to this device variant keep their value.
        if (cbo_Sensortyp.Enabled) cbo_Sensortyp.SelectedIndex = 0;
        // Every combo box default is set through its Text, built by a Get...String helper. The
        // text must therefore match one of the items as that helper formats it.
        if (cbo_Sensoradapter.Enabled) cbo_Sensoradapter.Text = GetTPBVString(3);
        if (txt_Rohrinnendurchmesser.Enabled)
        {
            // A default diameter exists only for sensor types 5/8 and 6/9. For any other type the
            // field keeps what the clearing step left.
            switch (Konfig.Sensortyp)
            {
                case 5: case 8: txt_Rohrinnendurchmesser.Text = "29,7"; break;
                case 6: case 9: txt_Rohrinnendurchmesser.Text = "81,4"; break;
            }
        }

        // Decimal defaults are written with a comma, like all the numeric texts in this method.
        if (txt_CWert.Enabled) txt_CWert.Text = "500500";
        if (txt_TWert.Enabled) txt_TWert.Text = "5050";
        if (txt_Leitungsdruck.Enabled) txt_Leitungsdruck.Text = "1,0";
        if (cbo_Medium.Enabled) cbo_Medium.Text = GetMediumString(LUFT);
        if (cbo_Normbedingungen.Enabled) cbo_Normbedingungen.Text = GetNormbedingungenString(1);

        if (cbo_ZuordnungTotalisator.Enabled) cbo_ZuordnungTotalisator.Text = GetZuordnungString(NORMVOLUMEN);
        if (cbo_ZuordnungPulsausgang.Enabled) cbo_ZuordnungPulsausgang.Text = GetZuordnungString(NORMVOLUMEN);
        if (txt_Mittelwertbildung.Enabled) txt_Mittelwertbildung.Text = "1";
        if (txt_Korrekturfaktor.Enabled) txt_Korrekturfaktor.Text = "1,000";

        // Each quantity gets its own default unit: normalized volume flow, normalized volume, mass
        // flow, mass, operating volume flow and volume, both speeds, temperature and pressure.
        if (cbo_Normvolumenstrom.Enabled) cbo_Normvolumenstrom.Text = GetDurchflussString(EINHEIT_Nm3_h);
        if (cbo_Normvolumen.Enabled) cbo_Normvolumen.Text = GetMengeString(EINHEIT_Nm3);
        if (cbo_Massenstrom.Enabled) cbo_Massenstrom.Text = GetDurchflussString(EINHEIT_kg_h);
        if (cbo_Masse.Enabled) cbo_Masse.Text = GetMengeString(EINHEIT_kg);
        if (cbo_Betriebsvolumenstrom.Enabled) cbo_Betriebsvolumenstrom.Text = GetDurchflussString(EINHEIT_m3_h);
        if (cbo_Betriebsvolumen.Enabled) cbo_Betriebsvolumen.Text = GetMengeString(EINHEIT_m3);
        if (cbo_Normgeschwindigkeit.Enabled) cbo_Normgeschwindigkeit.Text = GetGeschwindigkeitString(EINHEIT_Nm_s);
        if (cbo_Betriebsgeschwindigkeit.Enabled) cbo_Betriebsgeschwindigkeit.Text = GetGeschwindigkeitString(EINHEIT_m_s);
        if (cbo_Temperatur.Enabled) cbo_Temperatur.Text = GetTemperaturString(EINHEIT_CELSIUS);
        if (cbo_Druck.Enabled) cbo_Druck.Text = GetDruckString(EINHEIT_bar);

        // Switching output 1 defaults to normalized volume flow and output 2 to temperature. The
        // switching point and hysteresis texts below are given in those quantities.
        if (cbo_Schaltausgang1_Zuordnung.Enabled) cbo_Schaltausgang1_Zuordnung.Text = GetZuordnungString(NORMVOLUMENSTROM);
        if (cbo_Schaltausgang2_Zuordnung.Enabled) cbo_Schaltausgang2_Zuordnung.Text = GetZuordnungString(TEMPERATUR);
        if (cbo_Schaltausgang1_Logik.Enabled) cbo_Schaltausgang1_Logik.Text = GetSchaltausgangLogikString(0);
        if (cbo_Schaltausgang2_Logik.Enabled) cbo_Schaltausgang2_Logik.Text = GetSchaltausgangLogikString(0);
        if (txt_Schaltausgang1_Schaltpunkt.Enabled) txt_Schaltausgang1_Schaltpunkt.Text = "2,0";
        if (txt_Schaltausgang1_Hysterese.Enabled) txt_Schaltausgang1_Hysterese.Text = "0,5";
        if (txt_Schaltausgang2_Schaltpunkt.Enabled) txt_Schaltausgang2_Schaltpunkt.Text = "10,0";
        if (txt_Schaltausgang2_Hysterese.Enabled) txt_Schaltausgang2_Hysterese.Text = "0,5";

        if (cbo_AnaOut_Stroemung_Zuordnung.Enabled) cbo_AnaOut_Stroemung_Zuordnung.Text = GetZuordnungString(NORMVOLUMENSTROM);
        // Unlike the other defaults, this assignment is written whether or not the control is
        // enabled.
        cbo_AnaOut_Temperatur_Zuordnung.Text = GetZuordnungString(TEMPERATUR);
        // Passing 2 selects the same mode and error reporting value for both analog outputs. The 2
        // is only passed to the string getters here.
        if (cbo_AnaOut_Stroemung_Modus.Enabled) cbo_AnaOut_Stroemung_Modus.Text = GetAnaOutModusString(2);
        if (cbo_AnaOut_Temperatur_Modus.Enabled) cbo_AnaOut_Temperatur_Modus.Text = GetAnaOutModusString(2);
        if (cbo_AnaOut_Stroemung_Fehlermeldung.Enabled) cbo_AnaOut_Stroemung_Fehlermeldung.Text = GetAnaOutFehlermeldungString(2);
        if (cbo_AnaOut_Temperatur_Fehlermeldung.Enabled) cbo_AnaOut_Temperatur_Fehlermeldung.Text = GetAnaOutFehlermeldungString(2);
        if (txt_AnaOut_Stroemung_Anfangswert.Enabled) txt_AnaOut_Stroemung_Anfangswert.Text = "0,0";
        if (txt_AnaOut_Stroemung_Endwert.Enabled) txt_AnaOut_Stroemung_Endwert.Text = "100,0";
        if (txt_AnaOut_Temperatur_Anfangswert.Enabled) txt_AnaOut_Temperatur_Anfangswert.Text = "0,0";
        if (txt_AnaOut_Temperatur_Endwert.Enabled) txt_AnaOut_Temperatur_Endwert.Text = "80,0";

        // The display lines are set by index through GetDisplayZeileString. The numbers are
        // positions in that getter's list.
        if (comboBox16.Enabled) comboBox16.Text = GetDisplayZeileString(33);
        if (comboBox15.Enabled) comboBox15.Text = GetDisplayZeileString(1);
        if (comboBox18.Enabled) comboBox18.Text = GetDisplayZeileString(17);  // Strömung alt Werkseinstellung
        if (comboBox17.Enabled) comboBox17.Text = GetDisplayZeileString(10);  // Strömung
        if (comboBox20.Enabled) comboBox20.Text = GetDisplaySpracheString(2);
        if (comboBox19.Enabled) comboBox19.Text = GetDisplayBeleuchtungString(2);

        // Pulse quantity and error output mode are the last defaults.
        if (textBox13.Enabled) textBox13.Text = "1,0";
        if (comboBox21.Enabled) comboBox21.Text = GetFehlermeldeausgangString(1);
    }
    //###################################################################################################################################
    //ENDE Zurücksetzen auf Werkseinstellungen
    //###################################################################################################################################


    //###################################################################################################################################
    //ANFANG Gerät hochfahren mit Texteinlesen
    //###################################################################################################################################
    public void AuslesenStarten()
    {
        // The device variant is queried even when the connection check fails. The queries below
        // run only for a confirmed connection.
        Verbindungscheck();
        AbfrageGeraetevarianteBetrieb();

        if (VerbindungOK == 1)
        {
            // The unit queries come first so that EinheitenBetrieb is filled before the operating
            // tab is labelled.
            AbfragenEinheitenIBetrieb();
            AbfragenEinheitenIIBetrieb();
            AbfragenZuordnungTotalisatorBetrieb();
            AbfragenSchaltausgaengeZuordnungBetrieb();
            AbfragenFehlermeldeausgangModusBetrieb();
            AbfrageSchleichmengeEinstellung();

            // The timer and the export button are enabled only after all the operating queries, so
            // they never run before these fields are filled.
            tmr_Betrieb.Enabled = true;
            btn_ExportStarten.Enabled = true;

            // The texts and button states are set last, after every queried value has been stored
            // in its Betrieb field.
            ReiterBetriebTexte(); //Beschriftet alles im Reiter Betrieb
            ReiterBetriebSteuerung(); //Enabled bzw. Visible der Buttons im Reiter Betrieb einstellen
        }
    }

    //###################################################################################################################################
    //ANFANG Min und Max aus- bzw. einblenden
    //###################################################################################################################################
    public void MinMaxEinAusblenden(bool argEinblenden, Label argLabel1, Label argLabel2, Label argLabel3, Label argLabel4, Button argReset1, Button argReset2, Button argResetTotaliser)
    {
        // The four labels and two reset buttons share one visibility.
        argLabel1.Visible = argEinblenden;
        argLabel2.Visible = argEinblenden;
        argLabel3.Visible = argEinblenden;
        argLabel4.Visible = argEinblenden;
        argReset1.Visible = argEinblenden;
        argReset2.Visible = argEinblenden;
        // The totaliser reset button gets the opposite visibility, so it shows exactly when the
        // min/max controls are hidden.
        argResetTotaliser.Visible = !argEinblenden;
    }

    //###################################################################################################################################
    //ANFANG Fehlermeldungen durchgehen
    //###################################################################################################################################
    public void LetzterFehlerArrayInit()
    {
        // Row 0 is the empty error memory with number 0. LetzterFehlerTexte falls back to it as
        // long as no other code has been matched.
        LetzterFehlerNummer[0] = 0;
        LetzterFehlerDE[0] = "kein Fehler";
        LetzterFehlerEN[0] = "No error";
        LetzterFehlerBeschreibungDE[0] = "Fehlerspeicher leer";
        LetzterFehlerBeschreibungEN[0] = "Error memory empty";

        // The row index and the device's error number differ from row 1 on (row 2 holds number
        // 10). Lookups must search LetzterFehlerNummer rather than index by the code.
        LetzterFehlerNummer[1] = 1;
        LetzterFehlerDE[1] = "Fehler Nr. 1";
        LetzterFehlerEN[1] = "Error No. 1";
        LetzterFehlerBeschreibungDE[1] = "Keine Systemparameter vorhanden";
        LetzterFehlerBeschreibungEN[1] = "No system parameter available";

        // Each row fills all five parallel arrays at the same index, so the arrays must have at
        // least eight entries. A new error needs its number and all four texts at one free index.
        LetzterFehlerNummer[2] = 10;
        LetzterFehlerDE[2] = "Fehler Nr. 10";
        LetzterFehlerEN[2] = "Error No. 10";
        LetzterFehlerBeschreibungDE[2] = "Sensor nicht angeschlossen oder defekt";
        LetzterFehlerBeschreibungEN[2] = "Sensor not connected or defective";

        // Row 3 holds 21 and row 4 holds 20, so the rows are not sorted by number and the search
        // in LetzterFehlerTexte is linear.
        LetzterFehlerNummer[3] = 21;
        LetzterFehlerDE[3] = "Fehler Nr. 21";
        LetzterFehlerEN[3] = "Error No. 21";
        LetzterFehlerBeschreibungDE[3] = "Mediumstemperatur zu hoch";
        LetzterFehlerBeschreibungEN[3] = "Fluid temperature too high";

        LetzterFehlerNummer[4] = 20;
        LetzterFehlerDE[4] = "Fehler Nr. 20";
        LetzterFehlerEN[4] = "Error No. 20";
        LetzterFehlerBeschreibungDE[4] = "Mediumstemperatur zu niedrig";
        LetzterFehlerBeschreibungEN[4] = "Fluid temperature too low";

        LetzterFehlerNummer[5] = 30;
        LetzterFehlerDE[5] = "Fehler Nr. 30";
        LetzterFehlerEN[5] = "Error No. 30";
        LetzterFehlerBeschreibungDE[5] = "Durchfluss zu hoch";
        LetzterFehlerBeschreibungEN[5] = "Flow rate too high";

        LetzterFehlerNummer[6] = 60;
        LetzterFehlerDE[6] = "Fehler Nr. 60";
        LetzterFehlerEN[6] = "Error No. 60";
        LetzterFehlerBeschreibungDE[6] = "Anzahl von Pulsen pro Sekunde zu hoch";
        LetzterFehlerBeschreibungEN[6] = "Too many pulses per second";

        LetzterFehlerNummer[7] = 70;
        LetzterFehlerDE[7] = "Fehler Nr. 70";
        LetzterFehlerEN[7] = "Error No. 70";
        LetzterFehlerBeschreibungDE[7] = "Durchflusswert zu hoch für Anzeige";
        LetzterFehlerBeschreibungEN[7] = "Volume flow value too high for display";
    }

    //###################################################################################################################################
    //ANFANG Fehlermeldungen im Reiter Betrieb
    //###################################################################################################################################
    public void LetzterFehlerTexte()
    {
        // The index into the text arrays is searched again only when the error code changes. If no
        // entry matches, LetzterFehlerZeile keeps the previous index, so an unknown code shows
        // the text of the last known one.
        if (cachedLetzterFehler != LetzterFehler)
        {
            // The code is cached before the search, so a code without a row is searched only once
            // and then keeps showing the previous row.
            cachedLetzterFehler = LetzterFehler;
            for (int zeile = 0; zeile < LetzterFehlerNummer.Length; zeile++)
            {
                // The first matching row is taken: the unfilled rows 8 and 9 hold 0 as well, the
                // number of row 0. Position in the table and error number are separate, since row
                // 3 holds 21 and row 4 holds 20.
                if (LetzterFehler == LetzterFehlerNummer[zeile])
                {
                    // Example: LetzterFehler = 20 stops at row 4, and the labels show "Fehler Nr.
                    // 20" / "Error No. 20".
                    LetzterFehlerZeile = Convert.ToByte(zeile);
                    break;
                }
            }
        }

        // The labels are refreshed on every call, even when the code is unchanged. label109 gets
        // the short error name and label108 its description, both from the cached row.
        InitLabelBetriebDeEn(label109, LetzterFehlerDE[LetzterFehlerZeile], LetzterFehlerEN[LetzterFehlerZeile]);
        InitLabelBetriebDeEn(label108, LetzterFehlerBeschreibungDE[LetzterFehlerZeile], LetzterFehlerBeschreibungEN[LetzterFehlerZeile]);
    }



    //###################################################################################################################################
    //ANFANG Abfrage Text
    //###################################################################################################################################

    public void AbfragenFehlermeldeausgangModusBetrieb()
    {
        // Like the other Abfrage methods, a zero result from Abfragen leaves the stored value
        // unchanged.
        if (Abfragen(230) != 0) FehlermeldeausgangModusBetrieb = ReceiveArray[1];
    }
    /// <summary>
    /// Same command number as the totaliser assignment read in KonfigurationAbfragen, but stored
    /// for the operating view.
    /// </summary>
    public void AbfragenZuordnungTotalisatorBetrieb()
    {
        if (Abfragen(212) != 0) ZuordnungTotalisatorBetrieb = ReceiveArray[1];
    }
    /// <summary>
    /// One answer carries both switching output assignments, in bytes 1 and 2.
    /// </summary>
    public void AbfragenSchaltausgaengeZuordnungBetrieb()
    {
        if (Abfragen(245) != 0)
        {
            Schaltausgang1_ZuordnungBetrieb = ReceiveArray[1];
            Schaltausgang2_ZuordnungBetrieb = ReceiveArray[2];
        }
    }

    /// <summary>
    /// Three bytes carry six unit codes, two per byte. The low nibble fills the odd slot and the
    /// high nibble the following even slot.
    /// </summary>
    public void AbfragenEinheitenIBetrieb()
    {
        if (Abfragen(214) != 0)
        {
            // Example: byte 0x21 gives EinheitenBetrieb[1] = 1 and EinheitenBetrieb[2] = 2. Each
            // code ranges from 0 to 15.
            EinheitenBetrieb[1] = (byte)(ReceiveArray[1] & 0b00001111);
            EinheitenBetrieb[2] = (byte)(((uint)ReceiveArray[1] >> 4) & 0b00001111);

            EinheitenBetrieb[3] = (byte)(ReceiveArray[2] & 0b00001111);
            EinheitenBetrieb[4] = (byte)(((uint)ReceiveArray[2] >> 4) & 0b00001111);

            EinheitenBetrieb[5] = (byte)(ReceiveArray[3] & 0b00001111);
            EinheitenBetrieb[6] = (byte)(((uint)ReceiveArray[3] >> 4) & 0b00001111);
        }
    }

    /// <summary>
    /// Same nibble packing for slots 7 to 9, with the high nibble of byte 2 going to slot 15 rather
    /// than 10.
    /// </summary>
    public void AbfragenEinheitenIIBetrieb()
    {
        if (Abfragen(216) != 0)
        {
            EinheitenBetrieb[7] = (byte)(ReceiveArray[1] & 0b00001111);
            EinheitenBetrieb[8] = (byte)(((uint)ReceiveArray[1] >> 4) & 0b00001111);

            EinheitenBetrieb[9] = (byte)(ReceiveArray[2] & 0b00001111);
            // Slot 15 holds the unit that KonfigurationAbfragen tests to choose how the line
            // pressure is shown.
            EinheitenBetrieb[15] = (byte)(((uint)ReceiveArray[2] >> 4) & 0b00001111);
        }
    }

    public void AbfrageFirmwareversion()
    {
        // The version is a 24-bit number, high byte first, for example 230216.
        if (Abfragen(176) != 0)
        {
            // Example: bytes 3, 131, 72 give (3 × 256 + 131) × 256 + 72 = 230216.
            FirmwareversionVerbunden = (ReceiveArray[1] * 256 + ReceiveArray[2]) * 256 + ReceiveArray[3];
            label61.Text = Convert.ToString(FirmwareversionVerbunden);
        }
    }
    public void AbfrageTypKonstante()
    {
        // 0 Standard, 1 Ex, 2 dbEx, 3 PERFLU, 4 PERFLU Ex
        if (Abfragen(177) != 0) TypKonstanteVerbunden = ReceiveArray[1];
    }
    public void AbfrageGeraetevarianteInformation()
    {
        if (Abfragen(178) != 0)
        {
            GeraetevarianteVerbunden = ReceiveArray[1];
            // The label text also uses TypKonstanteVerbunden, so AbfrageTypKonstante should run
            // first for the label to match the connected device.
            label59.Text = GetGeraetevarianteString(TypKonstanteVerbunden, GeraetevarianteVerbunden);
        }
    }
    public void AbfrageGeraetevarianteBetrieb()
    {
        // Same query as AbfrageGeraetevarianteInformation, without updating the label.
        if (Abfragen(178) != 0) GeraetevarianteVerbunden = ReceiveArray[1];
    }
    public void AbfrageSperrcode()
    {
        // Counterpart of SetzenSperrcode: the 16-bit code comes high byte first.
        if (Abfragen(147) != 0) abgefragterSperrcode = (uint)(ReceiveArray[1] * 256 + ReceiveArray[2]);
    }
    public void AbfragenMesskopftyp()
    {
        // The remote measuring head reports its own type constant.
        if (Abfragen(179) != 0) TypKonstanteVerbunden = ReceiveArray[1];
    }
    /// <summary>
    /// Callers must treat 255 separately from the two device states.
    /// </summary>
    public byte AbfragenHeizphase()
    {
        // 0 = always at temperature, 1 = still heating; 255 when the device did not answer.
        if (Abfragen(180) != 0) return ReceiveArray[1];
        return 255;
    }
    public void AbfrageLetzterFehler()
    {
        // The raw error code is stored here. LetzterFehlerTexte maps it to a table row.
        if (Abfragen(181) != 0) LetzterFehler = ReceiveArray[1];
    }
    public void AbfrageSchleichmengeEinstellung()
    {
        // Counterpart of Schleichmengenunterdr: the index 0 to 10 of the setting.
        if (Abfragen(217) != 0) EinstellungSchleichmenge = ReceiveArray[1];
    }
    /// <summary>
    /// One answer carries the states of both switching outputs (bytes 1 and 2) and of the error
    /// output (byte 3).
    /// </summary>
    public void AbfragenStatusSchaltFehlermeldeausgaenge()
    {
        if (Abfragen(182) != 0)
        {
            StatusSchaltausgang1 = ReceiveArray[1];
            StatusSchaltausgang2 = ReceiveArray[2];
            StatusFehlerausgang = ReceiveArray[3];
        }
    }

    /// <summary>
    /// Counterpart of SendenFloat2Bytes: bytes 1 and 2, high first, divided by 10^digits. An
    /// unanswered query gives "".
    /// </summary>
    public string AbfrageFloat2Bytes(byte address, byte argDigits)
    {
        // The value is unsigned, 0 to 65535 before scaling. Example: bytes 1, 41 with 1 digit give
        // 297 / 10 = 29.7.
        if (Abfragen(address) != 0) return GetFormattedString((double)(ReceiveArray[1] * 256 + ReceiveArray[2]) / GetDigitFactor(argDigits), argDigits);
        return "";
    }
    /// <summary>
    /// Counterpart of SendenFloat3Bytes: bytes 1 to 3 as a 24-bit two's complement number.
    /// </summary>
    public string AbfrageFloat3Bytes(byte address, byte argDigits)
    {
        if (Abfragen(address) != 0)
        {
            // Three bytes are combined high byte first into 0 to 0xFFFFFF.
            int wert = (ReceiveArray[1] * 256 + ReceiveArray[2]) * 256 + ReceiveArray[3];
            // Values above 0x7FFFFF have the sign bit set and are shifted down by 2^24. Example:
            // FF FF 9C is 16777116, which becomes −100, and with 1 digit −10.0.
            if (wert > 0x7FFFFF) wert = wert - 0x1000000;
            return GetFormattedString((double)wert / GetDigitFactor(argDigits), argDigits);
        }
        return "";
    }

    /// <summary>
    /// Reads the configuration of the device into Konfig and the text fields, for the fields that
    /// are enabled on this device variant. Command numbers are those of KonfigurationSetzen + 128.
    /// </summary>
    public void KonfigurationAbfragen()
    {
        // The connected type constant becomes the loaded one, as it does when resetting to factory
        // settings.
        TypKonstanteGeladen = TypKonstanteVerbunden;
        // The sensor type decides which fields the variant has, so it is read first.
        if (cbo_Sensortyp.Enabled)
        {
            // Enabling is repeated after the sensor type is read, so the Enabled checks below
            // follow that type.
            if (Abfragen(203) != 0) Konfig.Sensortyp = ReceiveArray[1];
            EinAusgrauenKonfiguration(true);
        }
        // The units come before the values, as the line pressure depends on its unit.
        AbfragenEinheitenIBetrieb();
        AbfragenEinheitenIIBetrieb();
        // The whole Konfig.Einheiten array is overwritten from EinheitenBetrieb, including slots
        // neither unit query refreshed. EinheitenBetrieb must be at least as long. If a query
        // failed, its earlier unit codes are copied.
        Array.Copy(EinheitenBetrieb, Konfig.Einheiten, Konfig.Einheiten.Length);
        if (cbo_Sensoradapter.Enabled && Abfragen(148) != 0) Konfig.Sensoradapter = ReceiveArray[1];
        // A failed float query yields "", so the text box is emptied. A failed byte query, in
        // contrast, leaves its Konfig field as it was.
        if (txt_Rohrinnendurchmesser.Enabled) txt_Rohrinnendurchmesser.Text = AbfrageFloat2Bytes(149, (byte)DIGITS_ROHRINNENDURCHMESSER);
        if (txt_CWert.Enabled) txt_CWert.Text = AbfrageFloat3Bytes(150, 0);
        if (txt_TWert.Enabled) txt_TWert.Text = AbfrageFloat2Bytes(151, 0);
        // The device keeps the line pressure in MPa with 2 digits; bar is shown with DIGITS_LEITUNGSDRUCK.
        if (txt_Leitungsdruck.Enabled && Abfragen(152) != 0)
        {
            // Example: bytes 0, 10 give 0.10 MPa, shown as 0.10 with 2 digits when unit 15 is 2,
            // otherwise as 1.0 bar, ten times the MPa value.
            double druck = (ReceiveArray[1] * 256 + ReceiveArray[2]) / 100.0;
            if (Konfig.Einheiten[15] == 2) txt_Leitungsdruck.Text = GetFormattedString(druck, 2);
            else txt_Leitungsdruck.Text = GetFormattedString(druck * 10, (byte)DIGITS_LEITUNGSDRUCK);
        }
        // Medium, standard conditions and both assignments are stored as raw indices, the same
        // codes the import and reset paths produce.
        if (cbo_Medium.Enabled && Abfragen(153) != 0) Konfig.Medium = ReceiveArray[1];
        if (cbo_Normbedingungen.Enabled && Abfragen(224) != 0) Konfig.Normbedingungen = ReceiveArray[1];
        if (cbo_ZuordnungTotalisator.Enabled && Abfragen(212) != 0) Konfig.ZuordnungTotalisator = ReceiveArray[1];
        if (cbo_ZuordnungPulsausgang.Enabled && Abfragen(154) != 0) Konfig.ZuordnungPulsausgang = ReceiveArray[1];
        if (txt_Mittelwertbildung.Enabled && Abfragen(155) != 0) txt_Mittelwertbildung.Text = Convert.ToString(ReceiveArray[1]);
        // Correction factor and pipe diameter use fixed digit counts, while the output limits
        // below take theirs from their assignment.
        if (txt_Korrekturfaktor.Enabled) txt_Korrekturfaktor.Text = AbfrageFloat2Bytes(210, (byte)DIGITS_KORREKTURFAKTOR);

        if (grp_Schaltausgang1.Enabled)
        {
            // The assignments must be read before the limits, because GetDigits picks each limit's
            // decimals from its output's assignment. If this query fails, the previously stored
            // assignment decides.
            if (Abfragen(245) != 0)
            {
                Konfig.ZuordnungSchaltausgang1 = ReceiveArray[1];
                Konfig.ZuordnungSchaltausgang2 = ReceiveArray[2];
            }
            if (Abfragen(156) != 0)
            {
                Konfig.Schaltausgang1Logik = ReceiveArray[1];
                Konfig.Schaltausgang2Logik = ReceiveArray[2];
            }
            // Switching point and hysteresis of an output share that output's digit count.
            txt_Schaltausgang1_Schaltpunkt.Text = AbfrageFloat3Bytes(157, GetDigits(Konfig.ZuordnungSchaltausgang1));
            txt_Schaltausgang1_Hysterese.Text = AbfrageFloat3Bytes(158, GetDigits(Konfig.ZuordnungSchaltausgang1));
            txt_Schaltausgang2_Schaltpunkt.Text = AbfrageFloat3Bytes(159, GetDigits(Konfig.ZuordnungSchaltausgang2));
            txt_Schaltausgang2_Hysterese.Text = AbfrageFloat3Bytes(160, GetDigits(Konfig.ZuordnungSchaltausgang2));
        }
        if (grp_AnaOut_Stroemung.Enabled)
        {
            // Both analog outputs are read inside the flow output's group check. The temperature
            // output's values are not read when that group is disabled.
            if (Abfragen(161) != 0)
            {
                Konfig.ZuordnungAnalogausgang1 = ReceiveArray[1];
                Konfig.ZuordnungAnalogausgang2 = ReceiveArray[2];
            }
            if (Abfragen(162) != 0)
            {
                Konfig.Analogausgang1Modus = ReceiveArray[1];
                Konfig.Analogausgang2Modus = ReceiveArray[2];
            }
            if (Abfragen(163) != 0)
            {
                Konfig.Analogausgang1Fehlermeldung = ReceiveArray[1];
                Konfig.Analogausgang2Fehlermeldung = ReceiveArray[2];
            }
            // The digits come from the assignments read with command 161 just above.
            txt_AnaOut_Stroemung_Anfangswert.Text = AbfrageFloat3Bytes(164, GetDigits(Konfig.ZuordnungAnalogausgang1));
            txt_AnaOut_Stroemung_Endwert.Text = AbfrageFloat3Bytes(165, GetDigits(Konfig.ZuordnungAnalogausgang1));
            txt_AnaOut_Temperatur_Anfangswert.Text = AbfrageFloat3Bytes(166, GetDigits(Konfig.ZuordnungAnalogausgang2));
            txt_AnaOut_Temperatur_Endwert.Text = AbfrageFloat3Bytes(167, GetDigits(Konfig.ZuordnungAnalogausgang2));
        }
        if (comboBox15.Enabled)
        {
            // All display settings, across two answers of three bytes each, are gated on
            // comboBox15 alone.
            if (Abfragen(168) != 0)
            {
                Konfig.ZuordnungDisplayZeile1 = ReceiveArray[1];
                Konfig.ZuordnungDisplayZeile2 = ReceiveArray[2];
                Konfig.ZuordnungDisplayZeile3 = ReceiveArray[3];
            }
            if (Abfragen(169) != 0)
            {
                Konfig.ZuordnungDisplayZeile4 = ReceiveArray[1];
                Konfig.DisplayBeleuchtung = ReceiveArray[2];
                Konfig.DisplaySprache = ReceiveArray[3];
            }
        }
        // The pulse quantity uses the fixed DIGITS_PULSAUSGANG.
        if (textBox13.Enabled) textBox13.Text = AbfrageFloat2Bytes(170, (byte)DIGITS_PULSAUSGANG);
        // The error output mode uses command 230, the same one
        // AbfragenFehlermeldeausgangModusBetrieb reads, and stores it in Konfig instead.
        if (comboBox21.Enabled && Abfragen(230) != 0) Konfig.FehlerausgangModus = ReceiveArray[1];
    }

	#region Excel Export

    //###################################################################################################################################
    //ANFANG Excel Export
    //###################################################################################################################################
    public void ExcelExport()
    {
        try
        {
            string Messwerte = "";
            // The writer appends to the chosen file (append = true) in UTF-16 big-endian. An
            // exception while opening it goes straight to ExcelExportErrorHandling.
            StreamWriter Dateiobjekt_WriteOnly = new StreamWriter(saveFileDialog2.FileName, true, Encoding.BigEndianUnicode);
            DateTime datum = DateTime.Now;

            // The date format contains a semicolon, so date and time become two columns. The
            // trailing ";" separates the last value from the status labels appended below.
            Messwerte = String.Concat(datum.ToString("dd.MM.yyyy;HH:mm:ss")
                                     , ";", Messwert1.GetValueFormatted()
                                     , ";", Messwert2.GetValueFormatted()
                                     , ";", Messwert3.GetValueFormatted()
                                     , ";", Messwert4.GetValueFormatted()
                                     , ";", Messwert1.GetMinValueFormatted()
                                     , ";", Messwert1.GetMaxValueFormatted()
                                     , ";", Messwert2.GetMinValueFormatted()
                                     , ";", Messwert2.GetMaxValueFormatted()
                                     , ";", Messwert3.GetMinValueFormatted()
                                     , ";", Messwert3.GetMaxValueFormatted()
                                     , ";", Messwert4.GetMinValueFormatted()
                                     , ";", Messwert4.GetMaxValueFormatted(), ";");

            // Only the values are collapsed: the empty MIN and MAX of assignment 10 have no column
            // in the header. Removing one pair per pass leaves runs of three or more separators,
            // so this repeats until no empty field is left.
            while (Messwerte.Contains(";;"))
            {
                // Example: "a;;;b" becomes "a;;b" in the first pass and "a;b" in the second. Any
                // empty value shifts the following columns left, not only the MIN/MAX pair.
                Messwerte = Messwerte.Replace(";;", ";");
            }
            // The status labels are added after that, so an empty one stays an empty cell.
            Messwerte = String.Concat(Messwerte, label89.Text
                                     , ";", label90.Text
                                     , ";", label98.Text
                                     , ";", label109.Text);

            // Closing in finally releases the file even when the write fails.
            try
            {
                Dateiobjekt_WriteOnly.WriteLine(Messwerte);
            }
            finally
            {
                Dateiobjekt_WriteOnly.Close();
            }
        }
        catch (Exception)
        {
            // Every exception in building or writing the line goes to ExcelExportErrorHandling.
            ExcelExportErrorHandling();
        }
    }
	#endregion
	}

}
