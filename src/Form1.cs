/*
 * Holds the shared state of the main configuration window together with its connection-check and
 * serial-port helpers. Static byte, uint, string-array and double-array fields hold unit, medium
 * and assignment codes and their text tables, shared by every instance. Instance fields track the
 * connection, device variant, firmware, error flags and the four displayed measured values. The
 * constructor creates the controls, sets the loaded-settings defaults, attempts an automatic
 * connection and then prepares the tabs; every later UI call depends on InitializeComponent having
 * run first. ScanComPorts lists the ports and tries ConnectComPort on each until one reports 1.
 * COMPortOpen and COMPortClose keep the serialPortOpen flag in step with the SerialPort and report
 * failures through VerbindungFehlerSetzen.
 */
using System;
using System.Windows.Forms;

using SimpleIO; //fuer den USB-Konverter!

using System.IO.Ports;

namespace ProjektXPCSoftware
{
    public partial class Form1 : Form
    {
        #region Generelle Datenstrukturen
        /*****  Einheiten-Konstanten *(Reihenfolge wie Einheiten-Array in Microcontroller)*  ******/
        //Volumenstrom
        public static byte EINHEIT_m3_h;
        /// <summary>
        /// Unit codes are static byte fields without initializers, so each reads 0 until something
        /// assigns it. Being static, one assignment serves every Form1 instance.
        /// </summary>
        public static byte EINHEIT_l_min;
        public static byte EINHEIT_l_s;
        public static byte EINHEIT_Nm3_h;
        public static byte EINHEIT_Nl_min;
        public static byte EINHEIT_Nl_s;
        public static byte EINHEIT_kg_h;
        public static byte EINHEIT_ft3_h;
        public static byte EINHEIT_Nft3_h;
        public static byte EINHEIT_lb_h;

        //Volumen
        public static byte EINHEIT_Nm3;
        /// <summary>
        /// Volume and mass unit codes, declared the same way as the flow-rate codes: static bytes
        /// that are 0 until assigned.
        /// </summary>
        public static byte EINHEIT_Nl;
        public static byte EINHEIT_Nft3;
        public static byte EINHEIT_lb;
        public static byte EINHEIT_kg;
        public static byte EINHEIT_m3;
        public static byte EINHEIT_l;
        public static byte EINHEIT_ft3;

        //Geschwindigkeit
        public static byte EINHEIT_m_s;
        public static byte EINHEIT_fps;

        //Prozent
        public static byte EINHEIT_proz;

        //Ausreißer
        public static byte EINHEIT_Nm_s; //keine Ahnung, wo das noch verwendet wird. Taucht aber im Autoranging auf
        public static byte EINHEIT_Nfps; //keine Ahnung, wo das noch verwendet wird. Taucht aber im Autoranging auf

        //Temperatur
        public static byte EINHEIT_CELSIUS;
        public static byte EINHEIT_FAHRENHEIT;
        public static byte EINHEIT_KELVIN;

        //Druck
        public static byte EINHEIT_bar;
        public static byte EINHEIT_MPa;

        /***** Medium-Konstanten *(Reihenfolge wie Medium-Array in Microcontroller)*******/
        public static byte LUFT;
        /// <summary>
        /// Medium codes follow the same pattern as the unit codes: static bytes shared by all
        /// instances and 0 until assigned.
        /// </summary>
        public static byte WASSER;
        public static byte STICKSTOFF;
        public static byte SAUERSTOFF;
        public static byte ARGON;
        public static byte KOHLENDIOXID;
        public static byte METHAN;
        public static byte WASSERSTOFF;

        /***** Zuordnungs-Konstanten - (Reihenfolge wie Zuordnungs-Array in Microcontroller) *******/

        public static byte NORMVOLUMENSTROM;
        /// <summary>
        /// The constructor uses NORMVOLUMENSTROM, NORMGESCHWINDIGKEIT, TEMPERATUR and TOTALISATOR
        /// as the defaults for the four displayed values. If these are still unassigned when a
        /// Form1 is built, all four defaults are the same value, 0.
        /// </summary>
        public static byte NORMVOLUMEN;
        public static byte MASSENSTROM;
        public static byte MASSE;
        public static byte BETRIEBSVOLUMENSTROM;
        public static byte BETRIEBSVOLUMEN;
        public static byte NORMGESCHWINDIGKEIT;
        public static byte BETRIEBSGESCHWINDIGKEIT;
        public static byte TEMPERATUR;
        public static byte TOTALISATOR;

        public static byte SP1_SP2_STATUS;
        public static byte LEER;

        public static byte DRUCK;
        public static byte ISTWERT;
        public static byte MINIMUM;
        public static byte MAXIMUM;

        /***** Digits-Konstanten *******/
        public static uint DIGITS_ROHRINNENDURCHMESSER;
        public static uint DIGITS_LEITUNGSDRUCK;
        public static uint DIGITS_KORREKTURFAKTOR;
        public static uint DIGITS_PULSAUSGANG;


        /*****   Normbedingungen-Index *******/
        public static string[] NormbedingungenIndex;


        /*****   Einheiten-Index *******/
        public static string[] VolumenstromIndex;
        /// <summary>
        /// Text tables for the unit selection lists. As static arrays they are null until assigned,
        /// and once assigned they are shared by every instance.
        /// </summary>
        public static string[] GeschwindigkeitIndex;
        public static string[] VolumenIndex;
        public static string[] TemperaturIndex;
        public static string[] DruckIndex;

        /*****   Medium-Index *******/
        public static string[] MediumIndexDE;
        public static string[] MediumIndexEN;

        /*****   Sensor-Index *******/
        public static string[] SensorIndexStandard;
        public static string[] SensorIndexEx;

        /*****   TPBV-Index *******/
        public static string[] TPBVIndex;

        /*****   Zuordnung-Index *******/
        public static string[] ZuordnungIndexDE;
        public static string[] ZuordnungIndexEN;
        public static uint[] ZuordnungDigits;

        /*****   Analogausgang-Modus-Index *******/
        public static string[] AnaOutModusIndex;

        /*****   Analogausgang-Fehlermeldung-Index *******/
        public static string[] AnaOutFehlermeldungIndexDE;
        public static string[] AnaOutFehlermeldungIndexEN;

        /*****   Schaltausgang (Grenzwert)-Logik-Index *******/
        public static string[] SchaltausgangLogikIndex;

        /*****   Fehlermeldeausgang-Index *******/
        public static string[] FehlermeldeausgangIndexDE;
        public static string[] FehlermeldeausgangIndexEN;
        /*****   Display-Sprache-Index *******/
        public static string[] DisplaySpracheIndexDE;
        public static string[] DisplaySpracheIndexEN;

        /*****   Display-Beleuchtung-Index *******/
        public static string[] DisplayBeleuchtungIndexDE;
        public static string[] DisplayBeleuchtungIndexEN;

        /*****   Schaltausgang-Status-Index *******/
        public static string[] SchaltausgangStatusIndexDE;
        public static string[] SchaltausgangStatusIndexEN;

        /*****   Fehlermeldeausgang-Zuordnung-Index *******/
        public static string[] FehlermeldeausgangStatusIndexDE;
        public static string[] FehlermeldeausgangStatusIndexEN;

        /*****   Geräte-Variante-Index *******/
        public static string[] GeraetevarianteStandardIndex;
        public static string[] GeraetevarianteExIndex;
        public static string[] GeraetevarianteDbExIndex;
        public static string[] GeraetevariantePerfluIndex;
        public static string[] GeraetevariantePerfluExIndex;

        /*****   Schleichmengenunterdrückung-Index *******/
        public static string[] SchleichmengenunterdrueckungIndexDE;
        public static string[] SchleichmengenunterdrueckungIndexEN;

        /*****   Zuordnung-Display-Index *******/
        public static byte[] ZuordnungDisplayIndex;
        public static string[] ZuordnungDisplayIndexDE;
        public static string[] ZuordnungDisplayIndexEN;

        /*****   Fehlermeldung-Index *******/
        public static byte[] LetzterFehlerNummer;
        public static string[] LetzterFehlerDE;
        public static string[] LetzterFehlerEN;
        public static string[] LetzterFehlerBeschreibungDE;
        public static string[] LetzterFehlerBeschreibungEN;

        /*****   TemperaturKompensation-Konstanten *******/
        public static double[] TEMPERATURE_MINUS_40_GRAD_CELSIUS;
        public static double[] TEMPERATURE_MINUS_30_GRAD_CELSIUS;
        public static double[] TEMPERATURE_MINUS_25_GRAD_CELSIUS;
        public static double[] TEMPERATURE_MINUS_20_GRAD_CELSIUS;
        public static double[] TEMPERATURE_MINUS_10_GRAD_CELSIUS;
        public static double[] TEMPERATURE_80_GRAD_CELSIUS;
        public static double[] TEMPERATURE_100_GRAD_CELSIUS;
        public static double[] TEMPERATURE_130_GRAD_CELSIUS;
        public static double[] TEMPERATURE_150_GRAD_CELSIUS;
        public static double[] TEMPERATURE_185_GRAD_CELSIUS;



        public bool DebugModus; //1 = Debug-Seite wird eingeblendet, 0 = Debug-Seite nicht eingeblendet
        public int timer_counter;
        public bool handler_active;

        //Instanz der Pinmanager-Klasse
        public PinManager PinManagerInstance;

        /// <summary>
        /// Starts null. ScanComPorts replaces it with the port names found at the time of the scan,
        /// which can be an empty array.
        /// </summary>
        public string[] serialPorts = null;
        /// <summary>
        /// Set to 1 by COMPortOpen just before it opens the port and reset to 0 when opening fails
        /// or closing succeeds. COMPortClose acts only when it reads 1, so a second close call does
        /// nothing.
        /// </summary>
        public byte serialPortOpen;

        public byte GeraetCA;
        public byte GeraetevarianteVerbunden;           // Geraetevariante des verbundenen Gerätes (STANDARD, Ex oder DB_Ex)
        /// <summary>
        /// The constructor sets this field, GeraetevarianteGeladen and FirmwareversionGeladen to 0.
        /// The loaded-settings fields therefore start at the STANDARD variant with no firmware
        /// version.
        /// </summary>
        public byte TypKonstanteGeladen;
        public byte GeraetevarianteGeladen;             // Geraetevariante der geladenen Einstellungen (STANDARD, Ex oder DB_Ex)
        public byte TypKonstanteVerbunden;
        public byte ExportVariableStatus;
        public byte PCFCXButtonsZustand;                // 0 = PFCX normale Sensorbedingung (= Betrieb), 1 = Pfcx Taster emulieren (= Konfiguration)
        public byte ButtonPlausCheckGedrueckt;          // 1 = Button Ok wurde im Plausibilitätscheck gedrückt, 0 = nicht gedrückt     

        public uint abgefragterSperrcode;
        public uint eingegebenerSperrcode;
        public uint EingabeSperrcodePruefung;

        /// <summary>
        /// Connected and loaded firmware versions are ints. The constructor sets only
        /// FirmwareversionGeladen, so this field keeps whatever other code assigns to it.
        /// </summary>
        public int FirmwareversionVerbunden;
        public int FirmwareversionGeladen;




        #endregion

        /// <summary>
        /// The constructor sets this to false again, so a new form always starts without factory
        /// settings marked as loaded.
        /// </summary>
        public bool WerkseinstellungenGeladen = false;
        public byte[] indizes;




        public byte Fehler = 0; // 1 = mindestens ein ungültiger Wert vorhanden, 0 = alle Werte korrekt
        /// <summary>
        /// Finer error flags are kept as bytes next to Fehler, one each for an empty field, a
        /// format error, a range error and other errors. RundungErfolgt marks that a value was
        /// rounded.
        /// </summary>
        public byte FehlerFeldLeer;
        public byte FehlerFormat;
        public byte FehlerBereich;
        public byte FehlerSonstiges;
        public byte RundungErfolgt;


        /* Globale Variablen für Bereichstest */
        public double UntererGrenzwert;
        public double ObererGrenzwert;

        /* Globale Variable für PIN-Check (und Zeitmessung für PIN-Check */
        public ushort PINokay;

        
        
        /* Globale Variable für Zeitmessung */
        public static uint Zeitmessung;

        /* Globale Variablen für Konfiguration */
        public static Konfiguration Konfig;
        public Wert Messwert1;
        public Wert Messwert2;
        public Wert Messwert3;
        public Wert Messwert4;
        public byte LetzterFehler;
        public byte ZuordnungTotalisatorBetrieb;
        public static byte[] EinheitenBetrieb;
        /// <summary>
        /// Assignment codes of the four displayed values. The constructor fills them from the
        /// assignment constants and selects the matching text in cbo_Messwert1 to cbo_Messwert4
        /// through GetZuordnungString and FindString.
        /// </summary>
        public byte ZuordnungMesswert1;
        public byte ZuordnungMesswert2;
        public byte ZuordnungMesswert3;
        public byte ZuordnungMesswert4;

        public static int[] Timer2IntervallAuslesezeit;
        public static double[] Timer2Intervall;
        public static double[] Timer2Intervall_MIN;
        public static double[] Timer2Intervall_MAX;

        #region Steuerelemente
        private TextBox textBox1;
        public Button button1;
        public Label lbl_KeineVerbindung;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label7;
        public Label label3;
        public Label lbl_Debug;
        public PictureBox pictureBox11;
        public PictureBox pictureBox4;
        private TextBox textBox5;
        public Label label1;
        public Label label2;
        public Button btn_Reset_MAX_4;
        public Button btn_Reset_MIN_4;
        public Label lbl_Messwert4_MAX;
        public Label lbl_Messwert4_MIN;
        public Button btn_Totalisator_Reset_1;
        public Button btn_Totalisator_Reset_2;
        public Button btn_Totalisator_Reset_3;
        public System.Windows.Forms.Timer timer1;
        public TabPage tabPage4;
        public Label label133;
        public Label label132;
        public Button button26;
        public Button button25;
        public Label label114;
        public Label label113;
        public Label label112;
        public ComboBox cbo_VisualisierungUnten;
        public Label label111;
        public ComboBox cbo_VisualisierungOben;
        public System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        public TabPage tabPage3;
        public Label lbl_Messwert1;
        public Label label151;
        public Label label150;
        public Label label149;
        public Label label148;
        public Label label147;
        public Label label146;
        public Label label139;
        public Label label138;
        public Label label137;
        public Label label136;
        public Button button28;
        public ProgressBar progressBar4;
        public ProgressBar progressBar3;
        public Button button24;
        public Label label108;
        public Label label109;
        public Label label110;
        public Button button23;
        public Label label107;
        public Label label106;
        public Label label105;
        public Label label104;
        public Label label103;
        public ComboBox cbo_Schleichmengenunterdrueckung;
        public Label label102;
        public Label label95;
        public Label label96;
        public Label label97;
        public Label label98;
        public Label label99;
        public Label label100;
        public Label label101;
        public Label label90;
        public Label label91;
        public Label label92;
        public Label label89;
        public Label label88;
        public Label label87;
        public Label label86;
        public Button btn_Reset_MAX_3;
        public Button btn_Reset_MAX_2;
        public Button btn_Reset_MAX_1;
        public Button btn_Reset_MIN_3;
        public Button btn_Reset_MIN_2;
        public Button btn_Reset_MIN_1;
        public Button btn_Totalisator_Reset_4;
        public Label lbl_Messwert2_MAX;
        public Label lbl_Messwert3_MAX;
        public Label lbl_Messwert1_MAX;
        public Label lbl_Messwert2_MIN;
        public Label lbl_Messwert4;
        public Label lbl_Messwert3;
        public Label lbl_Messwert2;
        public Label label62;
        public Label label57;
        public TextBox textBox16;
        public Label label56;
        public Button btn_ExportBeenden;
        public Button btn_ExportStarten;
        public Label lbl_Messwert3_MIN;
        public Label lbl_Messwert1_MIN;
        public Panel panel1;
        public TabPage tabPage1;
        public ComboBox comboBox28;
        public Label label134;
        public Label label122;
        public PictureBox pictureBox3;
        public PictureBox pictureBox2;
        public Label label121;
        public Label label120;
        public Label label119;
        public Label label118;
        public Label label117;
        public Label label116;
        public Label label115;
        public Button btn_FirmwareversionAktualisieren;
        public Button btn_GeraetevarianteAktualisieren;
        public Label label60;
        public Label label61;
        public Label label58;
        public Label label59;
        public Button btn_SpracheEnglisch;
        public Button btn_SpracheDeutsch;
        public Label label55;
        public Label label54;
        public Button btn_VerbindungAktualisieren;
        public Label label45;
        public PictureBox pb_red;
        public PictureBox pb_green;
        public TabPage tabPage2;
        public Label lbl_AnaOut_Temperatur_Zuordnung;
        public ComboBox cbo_AnaOut_Temperatur_Zuordnung;
        public Label lbl_AnaOut_Stroemung_Zuordnung;
        public ComboBox cbo_AnaOut_Stroemung_Zuordnung;
        public Button btn_PinManager;
        public Label label135;
        public ComboBox cbo_Normbedingungen;
        public Button btn_Werkseinstellungen;
        public Label label131;
        public Label lbl_Schaltausgang2_Hysterese;
        public Label lbl_Schaltausgang2_Schaltpunkt;
        public Label lbl_Schaltausgang1_Hysterese;
        public Label lbl_Schaltausgang1_Schaltpunkt;
        public Label lbl_AnaOut_Temperatur_Endwert;
        public Label lbl_AnaOut_Temperatur_Anfangswert;
        public Label lbl_AnaOut_Stroemung_Endwert;
        public Label lbl_AnaOut_Stroemung_Anfangswert;
        public ProgressBar progressBar2;
        public ProgressBar progressBar1;
        public Label lbl_AnaOut_Temperatur_Fehlermeldung;
        public ComboBox cbo_AnaOut_Temperatur_Fehlermeldung;
        public Label lbl_AnaOut_Stroemung_Fehlermeldung;
        public ComboBox cbo_AnaOut_Stroemung_Fehlermeldung;
        public Label label52;
        public Label label51;
        public ComboBox comboBox21;
        public Label label49;
        public Label label48;
        public Label label47;
        public Label label46;
        public Label label44;
        public TextBox txt_Korrekturfaktor;
        public TextBox txt_Mittelwertbildung;
        public TextBox textBox13;
        public TextBox txt_Schaltausgang2_Hysterese;
        public TextBox txt_Schaltausgang2_Schaltpunkt;
        public TextBox txt_Schaltausgang1_Hysterese;
        public TextBox txt_Schaltausgang1_Schaltpunkt;
        public TextBox txt_AnaOut_Temperatur_Endwert;
        public TextBox txt_AnaOut_Temperatur_Anfangswert;
        public TextBox txt_AnaOut_Stroemung_Endwert;
        public TextBox txt_AnaOut_Stroemung_Anfangswert;
        public TextBox txt_Rohrinnendurchmesser;
        public TextBox txt_Leitungsdruck;
        public TextBox txt_TWert;
        public TextBox txt_CWert;
        public Label label43;
        public Label label41;
        public ComboBox comboBox19;
        public Label label42;
        public ComboBox comboBox20;
        public Label label39;
        public ComboBox comboBox17;
        public Label label40;
        public ComboBox comboBox18;
        public Label label37;
        public ComboBox comboBox15;
        public Label label38;
        public ComboBox comboBox16;
        public Label lbl_Schaltausgang2_Logik;
        public ComboBox cbo_Schaltausgang2_Logik;
        public Label lbl_Schaltausgang2_Zuordnung;
        public ComboBox cbo_Schaltausgang2_Zuordnung;
        public Label lbl_Schaltausgang1_Logik;
        public ComboBox cbo_Schaltausgang1_Logik;
        public Label lbl_Schaltausgang1_Zuordnung;
        public ComboBox cbo_Schaltausgang1_Zuordnung;
        public Label lbl_AnaOut_Temperatur_Modus;
        public ComboBox cbo_AnaOut_Temperatur_Modus;
        public Label lbl_AnaOut_Stroemung_Modus;
        public ComboBox cbo_AnaOut_Stroemung_Modus;
        public Label label22;
        public ComboBox cbo_Sensoradapter;
        public Label label20;
        public Label lbl_Normgeschwindigkeit;
        public ComboBox cbo_Normgeschwindigkeit;
        public Label lbl_Temperatur;
        public ComboBox cbo_Temperatur;
        public Label label17;
        public Label lbl_Masse;
        public ComboBox cbo_Masse;
        public Label lbl_Normvolumenstrom;
        public ComboBox cbo_Normvolumenstrom;
        public Label label14;
        public ComboBox cbo_Medium;
        public Label label13;
        public Label label12;
        public Label label11;
        public ComboBox cbo_Sensortyp;
        public Button btn_PC_Sensor;
        public Button btn_Sensor_PC;
        public Button btn_Loeschen;
        public Button btn_Speichern;
        public Button btn_Laden;
        public Button btn_Plausibilitaetscheck;
        public ComboBox cbo_Druck;
        public ComboBox cbo_Betriebsgeschwindigkeit;
        public ComboBox cbo_Betriebsvolumenstrom;
        public ComboBox cbo_Normvolumen;
        public Label lbl_Druck;
        public Label lbl_Betriebsgeschwindigkeit;
        public Label lbl_Betriebsvolumenstrom;
        public Label lbl_Normvolumen;
        public Label lbl_ZuordnungTotalisator;
        public ComboBox cbo_ZuordnungTotalisator;
        public Label lbl_Betriebsvolumen;
        public ComboBox cbo_Betriebsvolumen;
        public Label lbl_Massenstrom;
        public ComboBox cbo_Massenstrom;
        public GroupBox grp_Schaltausgang2;
        public GroupBox grp_Schaltausgang1;
        public GroupBox grp_AnaOut_Temperatur;
        public GroupBox grp_AnaOut_Stroemung;
        public TabControl tabControl1;
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog1;
        public System.Windows.Forms.Timer tmr_Betrieb;
        private SaveFileDialog saveFileDialog2;
        private System.Windows.Forms.Timer timer3;
        public Button btn_Debug;
        public Label lbl_ZuordnungPulsausgang;
        public ComboBox cbo_ZuordnungPulsausgang;
        public ComboBox cbo_Messwert4;
        public ComboBox cbo_Messwert3;
        public ComboBox cbo_Messwert2;
        public ComboBox cbo_Messwert1;
        private ToolTip toolTip1;
        /// <summary>
        /// The shown port methods all work on this single SerialPort object. COMPortOpen changes
        /// only its PortName before calling Open, and none of the shown methods create or replace
        /// it.
        /// </summary>
        private SerialPort serialPort;
        private System.ComponentModel.IContainer components;
        #endregion

        /// <summary>
        /// Builds the window and brings it into a defined start state; argDebugModus is passed on
        /// to InitDebugModus. All steps run inside a try block guarded by the done flag. A throw
        /// anywhere leaves done false, and the finally block disposes the form before the exception
        /// leaves the constructor.
        /// </summary>
        public Form1(bool argDebugModus)
        {
            bool done = false;
            try
            {
                // Must run first, because it creates the controls that every following call reads
                // or changes. Moving any UI step above it would act on controls that do not exist
                // yet.
                this.InitializeComponent();
                InitDebugModus(argDebugModus);

                // Instanz des PinManagers erstellen
                this.PinManagerInstance = new PinManager(this);

                SprachePCSoftware = 1;  // 1 = deutsch als Standardsprache
                GeraetevarianteGeladen = 0; // Initialwert STANDARD
                TypKonstanteGeladen = 0;
                FirmwareversionGeladen = 0;
                this.WerkseinstellungenGeladen = false;

                // The automatic connection attempt runs before the configuration controls are
                // reset, greyed out and coloured by the calls below.
                VerbindungHerstellenAuto();
                AlleKonfigLabelsSchwarzeSchrift();      // Buttons etc. zuerst komplett ausgrauen, Texte schwarz färben
                AllesLoeschenAusserGeraetevariante();   // Buttons etc. zuerst komplett ausgrauen, Texte schwarz färben
                EinAusgrauenKonfiguration(false);       // aktiviert alles Schaltflächen der Eich- und Justageseite
                ReiterBetriebSteuerung();               // Steuert Statusanzeige und Betrieb-Reiter (Farben - zuletzt: Fehlermeldungen anzeigen
                cbo_Messwert1.Enabled = true;           // Messwert 1 ist immer veränderbar (aktiv)

                cbo_Messwert2.Enabled = true;           // Messwert 2 ist immer veränderbar (aktiv)
                cbo_Messwert3.Enabled = true;           // Messwert 3 ist immer veränderbar (aktiv)
                cbo_Messwert4.Enabled = true;           // Messwert 4 ist immer veränderbar (aktiv)

                ReiterBetriebTexte();                   // Zeigt Texte im Betrieb-Reiter an (Messwertbezeichnungen etc.)
                LetzterFehlerArrayInit();               // Initialisierung Fehler-Array (muss vor LetzerFehlerKonvert oder LetzterFehlerDetail geschehen)

                /* Anzuzeigende Messwerte initialisieren */
                ZuordnungMesswert1 = NORMVOLUMENSTROM;
                // These defaults choose what the operation tab shows first: standard flow,
                // standard velocity, temperature and totaliser. The combo boxes below are then set
                // to match them.
                ZuordnungMesswert2 = NORMGESCHWINDIGKEIT;
                ZuordnungMesswert3 = TEMPERATUR;
                ZuordnungMesswert4 = TOTALISATOR;
                // FindString returns -1 when no entry starts with the string, which leaves that
                // combo box with no selection.
                cbo_Messwert1.SelectedIndex = cbo_Messwert1.FindString(GetZuordnungString(ZuordnungMesswert1));
                cbo_Messwert2.SelectedIndex = cbo_Messwert2.FindString(GetZuordnungString(ZuordnungMesswert2));
                cbo_Messwert3.SelectedIndex = cbo_Messwert3.FindString(GetZuordnungString(ZuordnungMesswert3));
                cbo_Messwert4.SelectedIndex = cbo_Messwert4.FindString(GetZuordnungString(ZuordnungMesswert4));
                // Both chart selections start at index 0. This is set after the measured-value
                // boxes, as the last step before done.
                this.VisualisierungOben = 0;
                this.VisualisierungUnten = 0;
                // This line is reached only when every step above finished without throwing. That
                // keeps the finally block from disposing a form that was built correctly.
                done = true;
            }
            finally
            {
                if (!done)
                {
                    // Releases the form and the controls created so far. No catch block handles
                    // the exception, so it still propagates to the caller of the constructor.
                    base.Dispose(true);
                }
            }
        }

        #region Allgemeine Funktionen

        /// <summary>
        /// Returns true when VerbindungOK is nonzero. When it is 0, a warning box appears in the
        /// language chosen by SprachePCSoftware and false is returned. Callers can then stop before
        /// sending anything to the device.
        /// </summary>
        public bool Verbindungscheck()
        {
            if (VerbindungOK == 0)   // Wenn Gerät nicht verbunden bzw. Gerät antwortet nicht
            {
                // The two checks are complementary: any nonzero SprachePCSoftware shows the German
                // text and only 0 shows the English one, so exactly one box appears. With the
                // constructor default of 1, the German text is shown.
                if (SprachePCSoftware != 0)
                    MessageBox.Show("Gerät nicht verbunden bzw. Gerät antwortet nicht - bitte Verbindung prüfen, siehe auch Reiter Information", "Verbindungsprüfung",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    
                if (SprachePCSoftware == 0)
                    MessageBox.Show("Device not connected/No answer from device - please check connection, see also information tab", "Connection test", MessageBoxButtons.OK, MessageBoxIcon.Warning);
 
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Initialises the MCP2200 USB converter library with a vendor ID and product ID, then asks
        /// it whether a matching device is connected. The result is returned as 1 for connected and
        /// 0 otherwise.
        /// </summary>
        public byte ScanUSB()
        {
            bool BoolUSB;
            SimpleIOClass.InitMCP2200(0x04D8, 0x00DF);        // fkt mit 1 Controller --> Problem: neue Controller mit fehlerhafter PID = 00DD!
            BoolUSB = SimpleIOClass.IsConnected();
            if (BoolUSB == true)
                return 1;
            else
                return 0;
        }


        /*****************************************************************************/
        /*****   SerialPort-Behandlung *******************************************/
        /*****************************************************************************/
        
        /*
         * Sucht alle COM-Ports, zeigt sie in der COM-Liste an und verbindet sich mit einem char. COM-Port
         *
         */
        public void ScanComPorts()
        {
            // COM-Ports suchen, COM-Liste aktualisieren und mit einem char. Port verbinden
            serialPorts = null;
            // GetPortNames returns the names currently known to the system in no specified order.
            // The list can be empty, and the combo box below shows the names in the order
            // returned.
            serialPorts = System.IO.Ports.SerialPort.GetPortNames();
            // Old entries are removed first, so entries from an earlier scan do not pile up when
            // the scan is repeated.
            comboBox28.Items.Clear();
            for (int i = 0; i < serialPorts.Length; i++)
            {
                comboBox28.Items.Add(serialPorts[i]);
            }

            // The ports are tried one after another starting at index 0, and the scan stops at the
            // first port for which ConnectComPort returns 1. Later ports are not tried.
            int i1 = 0;
            // With no ports at all, this check skips the loop. ConnectComPort is then never called
            // and serialPorts[0] is never read.
            if (i1 < serialPorts.Length)
            {
                // Example: with the ports COM1 and COM4, if COM1 gives 0 and COM4 gives 1, i1 ends
                // at 1 and the loop exits. If both give anything other than 1, i1 reaches 2 and
                // the break below ends the loop.
                while (this.ConnectComPort(serialPorts[i1]) != 1)
                {
                    i1++;
                    // Without this break, the next loop condition would index past the end of
                    // serialPorts and throw IndexOutOfRangeException.
                    if (i1 >= serialPorts.Length)
                    {
                        break;
                    }
                }
            }

        }
        /*
         * Prüft, ob mit der aktuell eingestellten Konstante 0xCE verbindbar ist
         *
         */
        public void checkPort()
        {
            // Sends one 5-byte request and copies a 5-byte reply into ReceiveArray. The method
            // returns nothing and swallows the five exception types below. Callers must judge the
            // outcome from ReceiveArray, which keeps its earlier content when Write or Read
            // throws.
            byte[] FrameSend = new byte[5];
            byte[] FrameRec;

            // Check, ob irgendwelcher Sensor anschlossen ist. Dazu Befehlsbank und Adresse der Zuordnung 1 lesen:
            FrameSend[0] = 206; // 0xCE
            FrameSend[1] = 0;
            FrameSend[2] = 0;
            FrameSend[3] = 0;
            FrameSend[4] = 206; // 0xCE

            try
            {
                // Expects serialPort to be open. On a closed port, Write throws
                // InvalidOperationException, which is caught below, and the read is then skipped.
                serialPort.Write(FrameSend, 0, 5);
                // The 50 ms pause gives the device time to answer before the read starts. The read
                // itself waits according to the port's ReadTimeout and throws TimeoutException
                // when that runs out.
                System.Threading.Thread.Sleep(50);
                FrameRec = new byte[5];
                // Read may return fewer than 5 bytes without throwing, and the count is not
                // checked. Positions of FrameRec that were not filled keep their initial 0 and are
                // copied into ReceiveArray as such.
                serialPort.Read(FrameRec, 0, 5);

                ReceiveArray[0] = FrameRec[0];
                ReceiveArray[1] = FrameRec[1];
                ReceiveArray[2] = FrameRec[2];
                ReceiveArray[3] = FrameRec[3];
                ReceiveArray[4] = FrameRec[4];

            }
            catch (ArgumentException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
            catch (System.IO.IOException)
            {
            }
            catch (InvalidOperationException)
            {
            }
            catch (TimeoutException)
            {
            }
        
        }

        /*
         * Schließt den COM-Port und setzt den Zustand des COM-Ports (serialPortOpen) auf 0
         *
         */
        public void COMPortClose()
        {
            // Closes the port only when the flag says it is open. If Close throws, the assignment
            // of 0 is skipped, so the flag stays 1 and a later call will try to close again.
            try
            {
                if (serialPortOpen == 1)
                {
                    serialPort.Close();
                    serialPortOpen = 0;
                }
            }
            catch (ArgumentException e)
            {
                // All four handlers report the same way: COM_CLOSE as the error kind, the full
                // exception text, and true. Exception types not listed here are not caught and
                // leave the method.
                VerbindungFehlerSetzen(VERBINDUNG_FEHLER.COM_CLOSE, e.ToString(), true);
            }
            catch (UnauthorizedAccessException e)
            {
                VerbindungFehlerSetzen(VERBINDUNG_FEHLER.COM_CLOSE, e.ToString(), true);
            }
            catch (System.IO.IOException e)
            {
                VerbindungFehlerSetzen(VERBINDUNG_FEHLER.COM_CLOSE, e.ToString(), true);
            }
            catch (InvalidOperationException e)
            {
                VerbindungFehlerSetzen(VERBINDUNG_FEHLER.COM_CLOSE, e.ToString(), true);
            }

        }

        /*
         * Öffnet den COM-Port und setzt serialPortOpen auf 1
         *
         */
        public void COMPortOpen(String Port)
        {
            try
            {
                // The flag is set before Open, and each handler below sets it back to 0 unless the
                // port is still open. After a handled failure the flag therefore says whether
                // COMPortClose has a port to close.
                serialPortOpen = 1;
                // Setting PortName on a port that is already open throws
                // InvalidOperationException, as does calling Open on an open port. The last
                // handler covers both cases.
                serialPort.PortName = Port;
                // Open throws UnauthorizedAccessException when access is denied, for example when
                // another process holds the port. It throws IOException when the port is in an
                // invalid state, and ArgumentException when the port name is not valid.
                serialPort.Open();
            }
            catch (ArgumentException e)
            {
                // The port did not open, so the flag set above is taken back before the failure is
                // reported with COM_OPEN and the exception text.
                serialPortOpen = 0;
                VerbindungFehlerSetzen(VERBINDUNG_FEHLER.COM_OPEN, e.ToString(), true);
            }
            catch (UnauthorizedAccessException e)
            {
                serialPortOpen = 0;
                VerbindungFehlerSetzen(VERBINDUNG_FEHLER.COM_OPEN, e.ToString(), true);
            }
            catch (System.IO.IOException e)
            {
                serialPortOpen = 0;
                VerbindungFehlerSetzen(VERBINDUNG_FEHLER.COM_OPEN, e.ToString(), true);
            }
            catch (InvalidOperationException e)
            {
                // Thrown for a port that is already open, which stays open.
                serialPortOpen = (byte)(serialPort.IsOpen ? 1 : 0);
                VerbindungFehlerSetzen(VERBINDUNG_FEHLER.COM_OPEN, e.ToString(), true);
            }
        }
        #endregion                      // Allgemeine Funktionen
    }
}
