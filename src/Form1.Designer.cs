namespace ProjektXPCSoftware
{
    partial class Form1
    {
        /// <summary>
        /// Creates the controls of the window. At start every caption is German, the start language.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label54 = new System.Windows.Forms.Label();
            this.label122 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.pb_green = new System.Windows.Forms.PictureBox();
            this.pb_red = new System.Windows.Forms.PictureBox();
            this.btn_VerbindungAktualisieren = new System.Windows.Forms.Button();
            this.label134 = new System.Windows.Forms.Label();
            this.comboBox28 = new System.Windows.Forms.ComboBox();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.btn_GeraetevarianteAktualisieren = new System.Windows.Forms.Button();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.btn_FirmwareversionAktualisieren = new System.Windows.Forms.Button();
            this.label55 = new System.Windows.Forms.Label();
            this.btn_SpracheDeutsch = new System.Windows.Forms.Button();
            this.btn_SpracheEnglisch = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label115 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.label118 = new System.Windows.Forms.Label();
            this.label119 = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.label121 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cbo_Sensortyp = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cbo_Sensoradapter = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txt_Rohrinnendurchmesser = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_CWert = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_TWert = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txt_Leitungsdruck = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cbo_Medium = new System.Windows.Forms.ComboBox();
            this.label135 = new System.Windows.Forms.Label();
            this.cbo_Normbedingungen = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txt_Mittelwertbildung = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.txt_Korrekturfaktor = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.lbl_Normvolumenstrom = new System.Windows.Forms.Label();
            this.cbo_Normvolumenstrom = new System.Windows.Forms.ComboBox();
            this.lbl_Normvolumen = new System.Windows.Forms.Label();
            this.cbo_Normvolumen = new System.Windows.Forms.ComboBox();
            this.lbl_Massenstrom = new System.Windows.Forms.Label();
            this.cbo_Massenstrom = new System.Windows.Forms.ComboBox();
            this.lbl_Masse = new System.Windows.Forms.Label();
            this.cbo_Masse = new System.Windows.Forms.ComboBox();
            this.lbl_Betriebsvolumenstrom = new System.Windows.Forms.Label();
            this.cbo_Betriebsvolumenstrom = new System.Windows.Forms.ComboBox();
            this.lbl_Betriebsvolumen = new System.Windows.Forms.Label();
            this.cbo_Betriebsvolumen = new System.Windows.Forms.ComboBox();
            this.lbl_Normgeschwindigkeit = new System.Windows.Forms.Label();
            this.cbo_Normgeschwindigkeit = new System.Windows.Forms.ComboBox();
            this.lbl_Betriebsgeschwindigkeit = new System.Windows.Forms.Label();
            this.cbo_Betriebsgeschwindigkeit = new System.Windows.Forms.ComboBox();
            this.lbl_Temperatur = new System.Windows.Forms.Label();
            this.cbo_Temperatur = new System.Windows.Forms.ComboBox();
            this.lbl_Druck = new System.Windows.Forms.Label();
            this.cbo_Druck = new System.Windows.Forms.ComboBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.comboBox16 = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.comboBox15 = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.comboBox18 = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.comboBox17 = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.comboBox20 = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.comboBox19 = new System.Windows.Forms.ComboBox();
            this.lbl_ZuordnungTotalisator = new System.Windows.Forms.Label();
            this.cbo_ZuordnungTotalisator = new System.Windows.Forms.ComboBox();
            this.lbl_ZuordnungPulsausgang = new System.Windows.Forms.Label();
            this.cbo_ZuordnungPulsausgang = new System.Windows.Forms.ComboBox();
            this.label131 = new System.Windows.Forms.Label();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.comboBox21 = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.grp_Schaltausgang1 = new System.Windows.Forms.GroupBox();
            this.lbl_Schaltausgang1_Zuordnung = new System.Windows.Forms.Label();
            this.cbo_Schaltausgang1_Zuordnung = new System.Windows.Forms.ComboBox();
            this.lbl_Schaltausgang1_Logik = new System.Windows.Forms.Label();
            this.cbo_Schaltausgang1_Logik = new System.Windows.Forms.ComboBox();
            this.lbl_Schaltausgang1_Schaltpunkt = new System.Windows.Forms.Label();
            this.txt_Schaltausgang1_Schaltpunkt = new System.Windows.Forms.TextBox();
            this.lbl_Schaltausgang1_Hysterese = new System.Windows.Forms.Label();
            this.txt_Schaltausgang1_Hysterese = new System.Windows.Forms.TextBox();
            this.grp_Schaltausgang2 = new System.Windows.Forms.GroupBox();
            this.lbl_Schaltausgang2_Zuordnung = new System.Windows.Forms.Label();
            this.cbo_Schaltausgang2_Zuordnung = new System.Windows.Forms.ComboBox();
            this.lbl_Schaltausgang2_Logik = new System.Windows.Forms.Label();
            this.cbo_Schaltausgang2_Logik = new System.Windows.Forms.ComboBox();
            this.lbl_Schaltausgang2_Schaltpunkt = new System.Windows.Forms.Label();
            this.txt_Schaltausgang2_Schaltpunkt = new System.Windows.Forms.TextBox();
            this.lbl_Schaltausgang2_Hysterese = new System.Windows.Forms.Label();
            this.txt_Schaltausgang2_Hysterese = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.grp_AnaOut_Stroemung = new System.Windows.Forms.GroupBox();
            this.lbl_AnaOut_Stroemung_Zuordnung = new System.Windows.Forms.Label();
            this.cbo_AnaOut_Stroemung_Zuordnung = new System.Windows.Forms.ComboBox();
            this.lbl_AnaOut_Stroemung_Modus = new System.Windows.Forms.Label();
            this.cbo_AnaOut_Stroemung_Modus = new System.Windows.Forms.ComboBox();
            this.lbl_AnaOut_Stroemung_Fehlermeldung = new System.Windows.Forms.Label();
            this.cbo_AnaOut_Stroemung_Fehlermeldung = new System.Windows.Forms.ComboBox();
            this.lbl_AnaOut_Stroemung_Anfangswert = new System.Windows.Forms.Label();
            this.txt_AnaOut_Stroemung_Anfangswert = new System.Windows.Forms.TextBox();
            this.lbl_AnaOut_Stroemung_Endwert = new System.Windows.Forms.Label();
            this.txt_AnaOut_Stroemung_Endwert = new System.Windows.Forms.TextBox();
            this.grp_AnaOut_Temperatur = new System.Windows.Forms.GroupBox();
            this.lbl_AnaOut_Temperatur_Zuordnung = new System.Windows.Forms.Label();
            this.cbo_AnaOut_Temperatur_Zuordnung = new System.Windows.Forms.ComboBox();
            this.lbl_AnaOut_Temperatur_Modus = new System.Windows.Forms.Label();
            this.cbo_AnaOut_Temperatur_Modus = new System.Windows.Forms.ComboBox();
            this.lbl_AnaOut_Temperatur_Fehlermeldung = new System.Windows.Forms.Label();
            this.cbo_AnaOut_Temperatur_Fehlermeldung = new System.Windows.Forms.ComboBox();
            this.lbl_AnaOut_Temperatur_Anfangswert = new System.Windows.Forms.Label();
            this.txt_AnaOut_Temperatur_Anfangswert = new System.Windows.Forms.TextBox();
            this.lbl_AnaOut_Temperatur_Endwert = new System.Windows.Forms.Label();
            this.txt_AnaOut_Temperatur_Endwert = new System.Windows.Forms.TextBox();
            this.btn_Sensor_PC = new System.Windows.Forms.Button();
            this.btn_PC_Sensor = new System.Windows.Forms.Button();
            this.btn_Laden = new System.Windows.Forms.Button();
            this.btn_Speichern = new System.Windows.Forms.Button();
            this.btn_Plausibilitaetscheck = new System.Windows.Forms.Button();
            this.btn_Loeschen = new System.Windows.Forms.Button();
            this.btn_Werkseinstellungen = new System.Windows.Forms.Button();
            this.btn_PinManager = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.btn_Debug = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.lbl_Debug = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.lbl_KeineVerbindung = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.button24 = new System.Windows.Forms.Button();
            this.cbo_Messwert1 = new System.Windows.Forms.ComboBox();
            this.lbl_Messwert1 = new System.Windows.Forms.Label();
            this.label146 = new System.Windows.Forms.Label();
            this.lbl_Messwert1_MAX = new System.Windows.Forms.Label();
            this.btn_Reset_MAX_1 = new System.Windows.Forms.Button();
            this.label149 = new System.Windows.Forms.Label();
            this.lbl_Messwert1_MIN = new System.Windows.Forms.Label();
            this.btn_Reset_MIN_1 = new System.Windows.Forms.Button();
            this.btn_Totalisator_Reset_1 = new System.Windows.Forms.Button();
            this.cbo_Messwert2 = new System.Windows.Forms.ComboBox();
            this.lbl_Messwert2 = new System.Windows.Forms.Label();
            this.label147 = new System.Windows.Forms.Label();
            this.lbl_Messwert2_MAX = new System.Windows.Forms.Label();
            this.btn_Reset_MAX_2 = new System.Windows.Forms.Button();
            this.label150 = new System.Windows.Forms.Label();
            this.lbl_Messwert2_MIN = new System.Windows.Forms.Label();
            this.btn_Reset_MIN_2 = new System.Windows.Forms.Button();
            this.btn_Totalisator_Reset_2 = new System.Windows.Forms.Button();
            this.cbo_Messwert3 = new System.Windows.Forms.ComboBox();
            this.lbl_Messwert3 = new System.Windows.Forms.Label();
            this.label148 = new System.Windows.Forms.Label();
            this.lbl_Messwert3_MAX = new System.Windows.Forms.Label();
            this.btn_Reset_MAX_3 = new System.Windows.Forms.Button();
            this.label151 = new System.Windows.Forms.Label();
            this.lbl_Messwert3_MIN = new System.Windows.Forms.Label();
            this.btn_Reset_MIN_3 = new System.Windows.Forms.Button();
            this.btn_Totalisator_Reset_3 = new System.Windows.Forms.Button();
            this.cbo_Messwert4 = new System.Windows.Forms.ComboBox();
            this.lbl_Messwert4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_Messwert4_MAX = new System.Windows.Forms.Label();
            this.btn_Reset_MAX_4 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_Messwert4_MIN = new System.Windows.Forms.Label();
            this.btn_Reset_MIN_4 = new System.Windows.Forms.Button();
            this.btn_Totalisator_Reset_4 = new System.Windows.Forms.Button();
            this.label86 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.label110 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.cbo_Schleichmengenunterdrueckung = new System.Windows.Forms.ComboBox();
            this.label104 = new System.Windows.Forms.Label();
            this.progressBar3 = new System.Windows.Forms.ProgressBar();
            this.label105 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.button23 = new System.Windows.Forms.Button();
            this.progressBar4 = new System.Windows.Forms.ProgressBar();
            this.label56 = new System.Windows.Forms.Label();
            this.label136 = new System.Windows.Forms.Label();
            this.label139 = new System.Windows.Forms.Label();
            this.label138 = new System.Windows.Forms.Label();
            this.label137 = new System.Windows.Forms.Label();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.button28 = new System.Windows.Forms.Button();
            this.btn_ExportStarten = new System.Windows.Forms.Button();
            this.btn_ExportBeenden = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.cbo_VisualisierungOben = new System.Windows.Forms.ComboBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.button25 = new System.Windows.Forms.Button();
            this.label132 = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.label112 = new System.Windows.Forms.Label();
            this.cbo_VisualisierungUnten = new System.Windows.Forms.ComboBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.button26 = new System.Windows.Forms.Button();
            this.label133 = new System.Windows.Forms.Label();
            this.label114 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tmr_Betrieb = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog2 = new System.Windows.Forms.SaveFileDialog();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grp_Schaltausgang1.SuspendLayout();
            this.grp_Schaltausgang2.SuspendLayout();
            this.grp_AnaOut_Stroemung.SuspendLayout();
            this.grp_AnaOut_Temperatur.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_green)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_red)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1000, 690);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label54);
            this.tabPage1.Controls.Add(this.label122);
            this.tabPage1.Controls.Add(this.label45);
            this.tabPage1.Controls.Add(this.pb_green);
            this.tabPage1.Controls.Add(this.pb_red);
            this.tabPage1.Controls.Add(this.btn_VerbindungAktualisieren);
            this.tabPage1.Controls.Add(this.label134);
            this.tabPage1.Controls.Add(this.comboBox28);
            this.tabPage1.Controls.Add(this.label58);
            this.tabPage1.Controls.Add(this.label59);
            this.tabPage1.Controls.Add(this.btn_GeraetevarianteAktualisieren);
            this.tabPage1.Controls.Add(this.label60);
            this.tabPage1.Controls.Add(this.label61);
            this.tabPage1.Controls.Add(this.btn_FirmwareversionAktualisieren);
            this.tabPage1.Controls.Add(this.label55);
            this.tabPage1.Controls.Add(this.btn_SpracheDeutsch);
            this.tabPage1.Controls.Add(this.btn_SpracheEnglisch);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(992, 664);
            this.tabPage1.Text = "Information";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label46);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.cbo_Sensortyp);
            this.tabPage2.Controls.Add(this.label22);
            this.tabPage2.Controls.Add(this.cbo_Sensoradapter);
            this.tabPage2.Controls.Add(this.label20);
            this.tabPage2.Controls.Add(this.txt_Rohrinnendurchmesser);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.txt_CWert);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.txt_TWert);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.txt_Leitungsdruck);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Controls.Add(this.cbo_Medium);
            this.tabPage2.Controls.Add(this.label135);
            this.tabPage2.Controls.Add(this.cbo_Normbedingungen);
            this.tabPage2.Controls.Add(this.label43);
            this.tabPage2.Controls.Add(this.txt_Mittelwertbildung);
            this.tabPage2.Controls.Add(this.label44);
            this.tabPage2.Controls.Add(this.txt_Korrekturfaktor);
            this.tabPage2.Controls.Add(this.label47);
            this.tabPage2.Controls.Add(this.lbl_Normvolumenstrom);
            this.tabPage2.Controls.Add(this.cbo_Normvolumenstrom);
            this.tabPage2.Controls.Add(this.lbl_Normvolumen);
            this.tabPage2.Controls.Add(this.cbo_Normvolumen);
            this.tabPage2.Controls.Add(this.lbl_Massenstrom);
            this.tabPage2.Controls.Add(this.cbo_Massenstrom);
            this.tabPage2.Controls.Add(this.lbl_Masse);
            this.tabPage2.Controls.Add(this.cbo_Masse);
            this.tabPage2.Controls.Add(this.lbl_Betriebsvolumenstrom);
            this.tabPage2.Controls.Add(this.cbo_Betriebsvolumenstrom);
            this.tabPage2.Controls.Add(this.lbl_Betriebsvolumen);
            this.tabPage2.Controls.Add(this.cbo_Betriebsvolumen);
            this.tabPage2.Controls.Add(this.lbl_Normgeschwindigkeit);
            this.tabPage2.Controls.Add(this.cbo_Normgeschwindigkeit);
            this.tabPage2.Controls.Add(this.lbl_Betriebsgeschwindigkeit);
            this.tabPage2.Controls.Add(this.cbo_Betriebsgeschwindigkeit);
            this.tabPage2.Controls.Add(this.lbl_Temperatur);
            this.tabPage2.Controls.Add(this.cbo_Temperatur);
            this.tabPage2.Controls.Add(this.lbl_Druck);
            this.tabPage2.Controls.Add(this.cbo_Druck);
            this.tabPage2.Controls.Add(this.label52);
            this.tabPage2.Controls.Add(this.label38);
            this.tabPage2.Controls.Add(this.comboBox16);
            this.tabPage2.Controls.Add(this.label37);
            this.tabPage2.Controls.Add(this.comboBox15);
            this.tabPage2.Controls.Add(this.label40);
            this.tabPage2.Controls.Add(this.comboBox18);
            this.tabPage2.Controls.Add(this.label39);
            this.tabPage2.Controls.Add(this.comboBox17);
            this.tabPage2.Controls.Add(this.label42);
            this.tabPage2.Controls.Add(this.comboBox20);
            this.tabPage2.Controls.Add(this.label41);
            this.tabPage2.Controls.Add(this.comboBox19);
            this.tabPage2.Controls.Add(this.lbl_ZuordnungTotalisator);
            this.tabPage2.Controls.Add(this.cbo_ZuordnungTotalisator);
            this.tabPage2.Controls.Add(this.lbl_ZuordnungPulsausgang);
            this.tabPage2.Controls.Add(this.cbo_ZuordnungPulsausgang);
            this.tabPage2.Controls.Add(this.label131);
            this.tabPage2.Controls.Add(this.textBox13);
            this.tabPage2.Controls.Add(this.label51);
            this.tabPage2.Controls.Add(this.comboBox21);
            this.tabPage2.Controls.Add(this.label49);
            this.tabPage2.Controls.Add(this.grp_Schaltausgang1);
            this.tabPage2.Controls.Add(this.grp_Schaltausgang2);
            this.tabPage2.Controls.Add(this.label48);
            this.tabPage2.Controls.Add(this.grp_AnaOut_Stroemung);
            this.tabPage2.Controls.Add(this.grp_AnaOut_Temperatur);
            this.tabPage2.Controls.Add(this.btn_Sensor_PC);
            this.tabPage2.Controls.Add(this.btn_PC_Sensor);
            this.tabPage2.Controls.Add(this.btn_Laden);
            this.tabPage2.Controls.Add(this.btn_Speichern);
            this.tabPage2.Controls.Add(this.btn_Plausibilitaetscheck);
            this.tabPage2.Controls.Add(this.btn_Loeschen);
            this.tabPage2.Controls.Add(this.btn_Werkseinstellungen);
            this.tabPage2.Controls.Add(this.btn_PinManager);
            this.tabPage2.Controls.Add(this.progressBar1);
            this.tabPage2.Controls.Add(this.progressBar2);
            this.tabPage2.Controls.Add(this.btn_Debug);
            this.tabPage2.Controls.Add(this.button1);
            this.tabPage2.Controls.Add(this.lbl_Debug);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.textBox1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(992, 664);
            this.tabPage2.Text = "Konfiguration";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.lbl_KeineVerbindung);
            this.tabPage3.Controls.Add(this.label62);
            this.tabPage3.Controls.Add(this.button24);
            this.tabPage3.Controls.Add(this.cbo_Messwert1);
            this.tabPage3.Controls.Add(this.lbl_Messwert1);
            this.tabPage3.Controls.Add(this.label146);
            this.tabPage3.Controls.Add(this.lbl_Messwert1_MAX);
            this.tabPage3.Controls.Add(this.btn_Reset_MAX_1);
            this.tabPage3.Controls.Add(this.label149);
            this.tabPage3.Controls.Add(this.lbl_Messwert1_MIN);
            this.tabPage3.Controls.Add(this.btn_Reset_MIN_1);
            this.tabPage3.Controls.Add(this.btn_Totalisator_Reset_1);
            this.tabPage3.Controls.Add(this.cbo_Messwert2);
            this.tabPage3.Controls.Add(this.lbl_Messwert2);
            this.tabPage3.Controls.Add(this.label147);
            this.tabPage3.Controls.Add(this.lbl_Messwert2_MAX);
            this.tabPage3.Controls.Add(this.btn_Reset_MAX_2);
            this.tabPage3.Controls.Add(this.label150);
            this.tabPage3.Controls.Add(this.lbl_Messwert2_MIN);
            this.tabPage3.Controls.Add(this.btn_Reset_MIN_2);
            this.tabPage3.Controls.Add(this.btn_Totalisator_Reset_2);
            this.tabPage3.Controls.Add(this.cbo_Messwert3);
            this.tabPage3.Controls.Add(this.lbl_Messwert3);
            this.tabPage3.Controls.Add(this.label148);
            this.tabPage3.Controls.Add(this.lbl_Messwert3_MAX);
            this.tabPage3.Controls.Add(this.btn_Reset_MAX_3);
            this.tabPage3.Controls.Add(this.label151);
            this.tabPage3.Controls.Add(this.lbl_Messwert3_MIN);
            this.tabPage3.Controls.Add(this.btn_Reset_MIN_3);
            this.tabPage3.Controls.Add(this.btn_Totalisator_Reset_3);
            this.tabPage3.Controls.Add(this.cbo_Messwert4);
            this.tabPage3.Controls.Add(this.lbl_Messwert4);
            this.tabPage3.Controls.Add(this.label2);
            this.tabPage3.Controls.Add(this.lbl_Messwert4_MAX);
            this.tabPage3.Controls.Add(this.btn_Reset_MAX_4);
            this.tabPage3.Controls.Add(this.label1);
            this.tabPage3.Controls.Add(this.lbl_Messwert4_MIN);
            this.tabPage3.Controls.Add(this.btn_Reset_MIN_4);
            this.tabPage3.Controls.Add(this.btn_Totalisator_Reset_4);
            this.tabPage3.Controls.Add(this.label86);
            this.tabPage3.Controls.Add(this.label87);
            this.tabPage3.Controls.Add(this.label88);
            this.tabPage3.Controls.Add(this.label89);
            this.tabPage3.Controls.Add(this.label92);
            this.tabPage3.Controls.Add(this.label91);
            this.tabPage3.Controls.Add(this.label90);
            this.tabPage3.Controls.Add(this.label101);
            this.tabPage3.Controls.Add(this.label100);
            this.tabPage3.Controls.Add(this.label99);
            this.tabPage3.Controls.Add(this.label98);
            this.tabPage3.Controls.Add(this.label110);
            this.tabPage3.Controls.Add(this.label109);
            this.tabPage3.Controls.Add(this.label108);
            this.tabPage3.Controls.Add(this.label102);
            this.tabPage3.Controls.Add(this.label97);
            this.tabPage3.Controls.Add(this.label96);
            this.tabPage3.Controls.Add(this.label95);
            this.tabPage3.Controls.Add(this.label103);
            this.tabPage3.Controls.Add(this.cbo_Schleichmengenunterdrueckung);
            this.tabPage3.Controls.Add(this.label104);
            this.tabPage3.Controls.Add(this.progressBar3);
            this.tabPage3.Controls.Add(this.label105);
            this.tabPage3.Controls.Add(this.label107);
            this.tabPage3.Controls.Add(this.label106);
            this.tabPage3.Controls.Add(this.button23);
            this.tabPage3.Controls.Add(this.progressBar4);
            this.tabPage3.Controls.Add(this.label56);
            this.tabPage3.Controls.Add(this.label136);
            this.tabPage3.Controls.Add(this.label139);
            this.tabPage3.Controls.Add(this.label138);
            this.tabPage3.Controls.Add(this.label137);
            this.tabPage3.Controls.Add(this.textBox16);
            this.tabPage3.Controls.Add(this.label57);
            this.tabPage3.Controls.Add(this.button28);
            this.tabPage3.Controls.Add(this.btn_ExportStarten);
            this.tabPage3.Controls.Add(this.btn_ExportBeenden);
            this.tabPage3.Controls.Add(this.label4);
            this.tabPage3.Controls.Add(this.textBox5);
            this.tabPage3.Controls.Add(this.label5);
            this.tabPage3.Controls.Add(this.label6);
            this.tabPage3.Controls.Add(this.label7);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(992, 664);
            this.tabPage3.Text = "Betrieb";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label111);
            this.tabPage4.Controls.Add(this.cbo_VisualisierungOben);
            this.tabPage4.Controls.Add(this.pictureBox4);
            this.tabPage4.Controls.Add(this.button25);
            this.tabPage4.Controls.Add(this.label132);
            this.tabPage4.Controls.Add(this.label113);
            this.tabPage4.Controls.Add(this.chart1);
            this.tabPage4.Controls.Add(this.label112);
            this.tabPage4.Controls.Add(this.cbo_VisualisierungUnten);
            this.tabPage4.Controls.Add(this.pictureBox11);
            this.tabPage4.Controls.Add(this.button26);
            this.tabPage4.Controls.Add(this.label133);
            this.tabPage4.Controls.Add(this.label114);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(992, 664);
            this.tabPage4.Text = "Betrieb - Visualisierung";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // label54
            // 
            this.label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(15, 15);
            this.label54.Name = "label54";
            this.label54.Text = " Verbindungsstatus";
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(30, 45);
            this.label122.Name = "label122";
            this.label122.Text = "verbunden mit:";
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(160, 45);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(480, 20);
            this.label45.Text = "nicht verbunden - Gerät antwortet nicht - bitte Verbindung prüfen";
            // 
            // pb_green
            // 
            this.pb_green.BackColor = System.Drawing.Color.LimeGreen;
            this.pb_green.Location = new System.Drawing.Point(650, 42);
            this.pb_green.Name = "pb_green";
            this.pb_green.Size = new System.Drawing.Size(20, 20);
            this.pb_green.TabStop = false;
            this.pb_green.Visible = false;
            // 
            // pb_red
            // 
            this.pb_red.BackColor = System.Drawing.Color.Red;
            this.pb_red.Location = new System.Drawing.Point(650, 42);
            this.pb_red.Name = "pb_red";
            this.pb_red.Size = new System.Drawing.Size(20, 20);
            this.pb_red.TabStop = false;
            // 
            // btn_VerbindungAktualisieren
            // 
            this.btn_VerbindungAktualisieren.Location = new System.Drawing.Point(690, 38);
            this.btn_VerbindungAktualisieren.Name = "btn_VerbindungAktualisieren";
            this.btn_VerbindungAktualisieren.Size = new System.Drawing.Size(130, 26);
            this.btn_VerbindungAktualisieren.Text = " Aktualisieren";
            this.btn_VerbindungAktualisieren.UseVisualStyleBackColor = true;
            this.btn_VerbindungAktualisieren.Click += new System.EventHandler(this.btn_VerbindungAktualisieren_Click);
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(30, 78);
            this.label134.Name = "label134";
            this.label134.Text = "Manuell verbinden mit:";
            // 
            // comboBox28
            // 
            this.comboBox28.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox28.FormattingEnabled = true;
            this.comboBox28.Location = new System.Drawing.Point(160, 75);
            this.comboBox28.Name = "comboBox28";
            this.comboBox28.Size = new System.Drawing.Size(160, 21);
            this.comboBox28.SelectionChangeCommitted += new System.EventHandler(this.comboBox28_SelectionChangeCommitted);
            // 
            // label58
            // 
            this.label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(15, 120);
            this.label58.Name = "label58";
            this.label58.Text = " Gerätevariante";
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(30, 150);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(480, 20);
            // 
            // btn_GeraetevarianteAktualisieren
            // 
            this.btn_GeraetevarianteAktualisieren.Location = new System.Drawing.Point(690, 144);
            this.btn_GeraetevarianteAktualisieren.Name = "btn_GeraetevarianteAktualisieren";
            this.btn_GeraetevarianteAktualisieren.Size = new System.Drawing.Size(130, 26);
            this.btn_GeraetevarianteAktualisieren.Text = " Aktualisieren";
            this.btn_GeraetevarianteAktualisieren.UseVisualStyleBackColor = true;
            this.btn_GeraetevarianteAktualisieren.Click += new System.EventHandler(this.btn_GeraetevarianteAktualisieren_Click);
            // 
            // label60
            // 
            this.label60.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(15, 190);
            this.label60.Name = "label60";
            this.label60.Text = " Firmwareversion";
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(30, 220);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(480, 20);
            // 
            // btn_FirmwareversionAktualisieren
            // 
            this.btn_FirmwareversionAktualisieren.Location = new System.Drawing.Point(690, 214);
            this.btn_FirmwareversionAktualisieren.Name = "btn_FirmwareversionAktualisieren";
            this.btn_FirmwareversionAktualisieren.Size = new System.Drawing.Size(130, 26);
            this.btn_FirmwareversionAktualisieren.Text = " Aktualisieren";
            this.btn_FirmwareversionAktualisieren.UseVisualStyleBackColor = true;
            this.btn_FirmwareversionAktualisieren.Click += new System.EventHandler(this.btn_FirmwareversionAktualisieren_Click);
            // 
            // label55
            // 
            this.label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(15, 260);
            this.label55.Name = "label55";
            this.label55.Text = " Sprache (PC Software)";
            // 
            // btn_SpracheDeutsch
            // 
            this.btn_SpracheDeutsch.Location = new System.Drawing.Point(30, 288);
            this.btn_SpracheDeutsch.Name = "btn_SpracheDeutsch";
            this.btn_SpracheDeutsch.Size = new System.Drawing.Size(120, 26);
            this.btn_SpracheDeutsch.Text = " Deutsch";
            this.btn_SpracheDeutsch.UseVisualStyleBackColor = true;
            this.btn_SpracheDeutsch.Click += new System.EventHandler(this.btn_SpracheDeutsch_Click);
            // 
            // btn_SpracheEnglisch
            // 
            this.btn_SpracheEnglisch.Location = new System.Drawing.Point(160, 288);
            this.btn_SpracheEnglisch.Name = "btn_SpracheEnglisch";
            this.btn_SpracheEnglisch.Size = new System.Drawing.Size(120, 26);
            this.btn_SpracheEnglisch.Text = " English";
            this.btn_SpracheEnglisch.UseVisualStyleBackColor = true;
            this.btn_SpracheEnglisch.Click += new System.EventHandler(this.btn_SpracheEnglisch_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label115);
            this.panel1.Controls.Add(this.label116);
            this.panel1.Controls.Add(this.label117);
            this.panel1.Controls.Add(this.label118);
            this.panel1.Controls.Add(this.label119);
            this.panel1.Controls.Add(this.label120);
            this.panel1.Controls.Add(this.label121);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Location = new System.Drawing.Point(15, 340);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(805, 160);
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(80, 10);
            this.label115.Name = "label115";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(80, 30);
            this.label116.Name = "label116";
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(80, 50);
            this.label117.Name = "label117";
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(80, 70);
            this.label118.Name = "label118";
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(80, 90);
            this.label119.Name = "label119";
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(80, 110);
            this.label120.Name = "label120";
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(80, 130);
            this.label121.Name = "label121";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(10, 10);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(60, 60);
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(735, 10);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(60, 60);
            this.pictureBox3.TabStop = false;
            // 
            // label46
            // 
            this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(10, 8);
            this.label46.Name = "label46";
            this.label46.Text = " Konfiguration - Messung";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(15, 35);
            this.label11.Name = "label11";
            this.label11.Text = "Sensortyp";
            // 
            // cbo_Sensortyp
            // 
            this.cbo_Sensortyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Sensortyp.FormattingEnabled = true;
            this.cbo_Sensortyp.Location = new System.Drawing.Point(180, 32);
            this.cbo_Sensortyp.Name = "cbo_Sensortyp";
            this.cbo_Sensortyp.Size = new System.Drawing.Size(140, 21);
            this.cbo_Sensortyp.SelectedIndexChanged += new System.EventHandler(this.cbo_Sensortyp_SelectedIndexChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(15, 61);
            this.label22.Name = "label22";
            this.label22.Text = "TP/BV Sensoradapter";
            // 
            // cbo_Sensoradapter
            // 
            this.cbo_Sensoradapter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Sensoradapter.FormattingEnabled = true;
            this.cbo_Sensoradapter.Location = new System.Drawing.Point(180, 58);
            this.cbo_Sensoradapter.Name = "cbo_Sensoradapter";
            this.cbo_Sensoradapter.Size = new System.Drawing.Size(140, 21);
            this.cbo_Sensoradapter.SelectedIndexChanged += new System.EventHandler(this.cbo_Sensoradapter_SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(15, 87);
            this.label20.Name = "label20";
            this.label20.Text = "Rohrinnendurchmesser in mm";
            // 
            // txt_Rohrinnendurchmesser
            // 
            this.txt_Rohrinnendurchmesser.Location = new System.Drawing.Point(180, 84);
            this.txt_Rohrinnendurchmesser.Name = "txt_Rohrinnendurchmesser";
            this.txt_Rohrinnendurchmesser.Size = new System.Drawing.Size(140, 20);
            this.txt_Rohrinnendurchmesser.TextChanged += new System.EventHandler(this.txt_Rohrinnendurchmesser_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(15, 113);
            this.label12.Name = "label12";
            this.label12.Text = "C-Wert";
            // 
            // txt_CWert
            // 
            this.txt_CWert.Location = new System.Drawing.Point(180, 110);
            this.txt_CWert.Name = "txt_CWert";
            this.txt_CWert.Size = new System.Drawing.Size(140, 20);
            this.txt_CWert.TextChanged += new System.EventHandler(this.txt_CWert_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(15, 139);
            this.label13.Name = "label13";
            this.label13.Text = "T-Wert";
            // 
            // txt_TWert
            // 
            this.txt_TWert.Location = new System.Drawing.Point(180, 136);
            this.txt_TWert.Name = "txt_TWert";
            this.txt_TWert.Size = new System.Drawing.Size(140, 20);
            this.txt_TWert.TextChanged += new System.EventHandler(this.txt_TWert_TextChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(15, 165);
            this.label17.Name = "label17";
            this.label17.Text = "Leitungsdruck in";
            // 
            // txt_Leitungsdruck
            // 
            this.txt_Leitungsdruck.Location = new System.Drawing.Point(180, 162);
            this.txt_Leitungsdruck.Name = "txt_Leitungsdruck";
            this.txt_Leitungsdruck.Size = new System.Drawing.Size(140, 20);
            this.txt_Leitungsdruck.TextChanged += new System.EventHandler(this.txt_Leitungsdruck_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(15, 191);
            this.label14.Name = "label14";
            this.label14.Text = "Medium";
            // 
            // cbo_Medium
            // 
            this.cbo_Medium.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Medium.FormattingEnabled = true;
            this.cbo_Medium.Location = new System.Drawing.Point(180, 188);
            this.cbo_Medium.Name = "cbo_Medium";
            this.cbo_Medium.Size = new System.Drawing.Size(140, 21);
            this.cbo_Medium.SelectedIndexChanged += new System.EventHandler(this.cbo_Medium_SelectedIndexChanged);
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Location = new System.Drawing.Point(15, 217);
            this.label135.Name = "label135";
            this.label135.Text = "Normbedingungen";
            // 
            // cbo_Normbedingungen
            // 
            this.cbo_Normbedingungen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Normbedingungen.FormattingEnabled = true;
            this.cbo_Normbedingungen.Location = new System.Drawing.Point(180, 214);
            this.cbo_Normbedingungen.Name = "cbo_Normbedingungen";
            this.cbo_Normbedingungen.Size = new System.Drawing.Size(140, 21);
            this.cbo_Normbedingungen.SelectedIndexChanged += new System.EventHandler(this.cbo_Normbedingungen_SelectedIndexChanged);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(15, 243);
            this.label43.Name = "label43";
            this.label43.Text = "Mittelwertbildung in s";
            // 
            // txt_Mittelwertbildung
            // 
            this.txt_Mittelwertbildung.Location = new System.Drawing.Point(180, 240);
            this.txt_Mittelwertbildung.Name = "txt_Mittelwertbildung";
            this.txt_Mittelwertbildung.Size = new System.Drawing.Size(140, 20);
            this.txt_Mittelwertbildung.TextChanged += new System.EventHandler(this.txt_Mittelwertbildung_TextChanged);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(15, 269);
            this.label44.Name = "label44";
            this.label44.Text = "Korrekturfaktor";
            // 
            // txt_Korrekturfaktor
            // 
            this.txt_Korrekturfaktor.Location = new System.Drawing.Point(180, 266);
            this.txt_Korrekturfaktor.Name = "txt_Korrekturfaktor";
            this.txt_Korrekturfaktor.Size = new System.Drawing.Size(140, 20);
            this.txt_Korrekturfaktor.TextChanged += new System.EventHandler(this.txt_Korrekturfaktor_TextChanged);
            // 
            // label47
            // 
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(340, 8);
            this.label47.Name = "label47";
            this.label47.Text = " Konfiguration - Einheiten";
            // 
            // lbl_Normvolumenstrom
            // 
            this.lbl_Normvolumenstrom.AutoSize = true;
            this.lbl_Normvolumenstrom.Location = new System.Drawing.Point(345, 35);
            this.lbl_Normvolumenstrom.Name = "lbl_Normvolumenstrom";
            this.lbl_Normvolumenstrom.Text = "Normvolumenstrom";
            // 
            // cbo_Normvolumenstrom
            // 
            this.cbo_Normvolumenstrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Normvolumenstrom.FormattingEnabled = true;
            this.cbo_Normvolumenstrom.Location = new System.Drawing.Point(520, 32);
            this.cbo_Normvolumenstrom.Name = "cbo_Normvolumenstrom";
            this.cbo_Normvolumenstrom.Size = new System.Drawing.Size(120, 21);
            this.cbo_Normvolumenstrom.SelectedIndexChanged += new System.EventHandler(this.cbo_Normvolumenstrom_SelectedIndexChanged);
            // 
            // lbl_Normvolumen
            // 
            this.lbl_Normvolumen.AutoSize = true;
            this.lbl_Normvolumen.Location = new System.Drawing.Point(345, 61);
            this.lbl_Normvolumen.Name = "lbl_Normvolumen";
            this.lbl_Normvolumen.Text = "Normvolumen";
            // 
            // cbo_Normvolumen
            // 
            this.cbo_Normvolumen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Normvolumen.FormattingEnabled = true;
            this.cbo_Normvolumen.Location = new System.Drawing.Point(520, 58);
            this.cbo_Normvolumen.Name = "cbo_Normvolumen";
            this.cbo_Normvolumen.Size = new System.Drawing.Size(120, 21);
            this.cbo_Normvolumen.SelectedIndexChanged += new System.EventHandler(this.cbo_Normvolumen_SelectedIndexChanged);
            // 
            // lbl_Massenstrom
            // 
            this.lbl_Massenstrom.AutoSize = true;
            this.lbl_Massenstrom.Location = new System.Drawing.Point(345, 87);
            this.lbl_Massenstrom.Name = "lbl_Massenstrom";
            this.lbl_Massenstrom.Text = "Massenstrom";
            // 
            // cbo_Massenstrom
            // 
            this.cbo_Massenstrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Massenstrom.FormattingEnabled = true;
            this.cbo_Massenstrom.Location = new System.Drawing.Point(520, 84);
            this.cbo_Massenstrom.Name = "cbo_Massenstrom";
            this.cbo_Massenstrom.Size = new System.Drawing.Size(120, 21);
            this.cbo_Massenstrom.SelectedIndexChanged += new System.EventHandler(this.cbo_Massenstrom_SelectedIndexChanged);
            // 
            // lbl_Masse
            // 
            this.lbl_Masse.AutoSize = true;
            this.lbl_Masse.Location = new System.Drawing.Point(345, 113);
            this.lbl_Masse.Name = "lbl_Masse";
            this.lbl_Masse.Text = "Masse";
            // 
            // cbo_Masse
            // 
            this.cbo_Masse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Masse.FormattingEnabled = true;
            this.cbo_Masse.Location = new System.Drawing.Point(520, 110);
            this.cbo_Masse.Name = "cbo_Masse";
            this.cbo_Masse.Size = new System.Drawing.Size(120, 21);
            this.cbo_Masse.SelectedIndexChanged += new System.EventHandler(this.cbo_Masse_SelectedIndexChanged);
            // 
            // lbl_Betriebsvolumenstrom
            // 
            this.lbl_Betriebsvolumenstrom.AutoSize = true;
            this.lbl_Betriebsvolumenstrom.Location = new System.Drawing.Point(345, 139);
            this.lbl_Betriebsvolumenstrom.Name = "lbl_Betriebsvolumenstrom";
            this.lbl_Betriebsvolumenstrom.Text = "Betriebsvolumenstrom";
            // 
            // cbo_Betriebsvolumenstrom
            // 
            this.cbo_Betriebsvolumenstrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Betriebsvolumenstrom.FormattingEnabled = true;
            this.cbo_Betriebsvolumenstrom.Location = new System.Drawing.Point(520, 136);
            this.cbo_Betriebsvolumenstrom.Name = "cbo_Betriebsvolumenstrom";
            this.cbo_Betriebsvolumenstrom.Size = new System.Drawing.Size(120, 21);
            this.cbo_Betriebsvolumenstrom.SelectedIndexChanged += new System.EventHandler(this.cbo_Betriebsvolumenstrom_SelectedIndexChanged);
            // 
            // lbl_Betriebsvolumen
            // 
            this.lbl_Betriebsvolumen.AutoSize = true;
            this.lbl_Betriebsvolumen.Location = new System.Drawing.Point(345, 165);
            this.lbl_Betriebsvolumen.Name = "lbl_Betriebsvolumen";
            this.lbl_Betriebsvolumen.Text = "Betriebsvolumen";
            // 
            // cbo_Betriebsvolumen
            // 
            this.cbo_Betriebsvolumen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Betriebsvolumen.FormattingEnabled = true;
            this.cbo_Betriebsvolumen.Location = new System.Drawing.Point(520, 162);
            this.cbo_Betriebsvolumen.Name = "cbo_Betriebsvolumen";
            this.cbo_Betriebsvolumen.Size = new System.Drawing.Size(120, 21);
            this.cbo_Betriebsvolumen.SelectedIndexChanged += new System.EventHandler(this.cbo_Betriebsvolumen_SelectedIndexChanged);
            // 
            // lbl_Normgeschwindigkeit
            // 
            this.lbl_Normgeschwindigkeit.AutoSize = true;
            this.lbl_Normgeschwindigkeit.Location = new System.Drawing.Point(345, 191);
            this.lbl_Normgeschwindigkeit.Name = "lbl_Normgeschwindigkeit";
            this.lbl_Normgeschwindigkeit.Text = "Normgeschwindigkeit";
            // 
            // cbo_Normgeschwindigkeit
            // 
            this.cbo_Normgeschwindigkeit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Normgeschwindigkeit.FormattingEnabled = true;
            this.cbo_Normgeschwindigkeit.Location = new System.Drawing.Point(520, 188);
            this.cbo_Normgeschwindigkeit.Name = "cbo_Normgeschwindigkeit";
            this.cbo_Normgeschwindigkeit.Size = new System.Drawing.Size(120, 21);
            this.cbo_Normgeschwindigkeit.SelectedIndexChanged += new System.EventHandler(this.cbo_Normgeschwindigkeit_SelectedIndexChanged);
            // 
            // lbl_Betriebsgeschwindigkeit
            // 
            this.lbl_Betriebsgeschwindigkeit.AutoSize = true;
            this.lbl_Betriebsgeschwindigkeit.Location = new System.Drawing.Point(345, 217);
            this.lbl_Betriebsgeschwindigkeit.Name = "lbl_Betriebsgeschwindigkeit";
            this.lbl_Betriebsgeschwindigkeit.Text = "Betriebsgeschwindigkeit";
            // 
            // cbo_Betriebsgeschwindigkeit
            // 
            this.cbo_Betriebsgeschwindigkeit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Betriebsgeschwindigkeit.FormattingEnabled = true;
            this.cbo_Betriebsgeschwindigkeit.Location = new System.Drawing.Point(520, 214);
            this.cbo_Betriebsgeschwindigkeit.Name = "cbo_Betriebsgeschwindigkeit";
            this.cbo_Betriebsgeschwindigkeit.Size = new System.Drawing.Size(120, 21);
            this.cbo_Betriebsgeschwindigkeit.SelectedIndexChanged += new System.EventHandler(this.cbo_Betriebsgeschwindigkeit_SelectedIndexChanged);
            // 
            // lbl_Temperatur
            // 
            this.lbl_Temperatur.AutoSize = true;
            this.lbl_Temperatur.Location = new System.Drawing.Point(345, 243);
            this.lbl_Temperatur.Name = "lbl_Temperatur";
            this.lbl_Temperatur.Text = "Temperatur";
            // 
            // cbo_Temperatur
            // 
            this.cbo_Temperatur.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Temperatur.FormattingEnabled = true;
            this.cbo_Temperatur.Location = new System.Drawing.Point(520, 240);
            this.cbo_Temperatur.Name = "cbo_Temperatur";
            this.cbo_Temperatur.Size = new System.Drawing.Size(120, 21);
            this.cbo_Temperatur.SelectedIndexChanged += new System.EventHandler(this.cbo_Temperatur_SelectedIndexChanged);
            // 
            // lbl_Druck
            // 
            this.lbl_Druck.AutoSize = true;
            this.lbl_Druck.Location = new System.Drawing.Point(345, 269);
            this.lbl_Druck.Name = "lbl_Druck";
            this.lbl_Druck.Text = "Druck";
            // 
            // cbo_Druck
            // 
            this.cbo_Druck.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Druck.FormattingEnabled = true;
            this.cbo_Druck.Location = new System.Drawing.Point(520, 266);
            this.cbo_Druck.Name = "cbo_Druck";
            this.cbo_Druck.Size = new System.Drawing.Size(120, 21);
            this.cbo_Druck.SelectedIndexChanged += new System.EventHandler(this.cbo_Druck_SelectedIndexChanged);
            // 
            // label52
            // 
            this.label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label52.Location = new System.Drawing.Point(340, 290);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(320, 30);
            this.label52.Text = " Konfiguration - Display | Totalisator | Pulsausgang | Fehlermeldeausgang";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(345, 327);
            this.label38.Name = "label38";
            this.label38.Text = "Display Darstellung Zeile 1";
            // 
            // comboBox16
            // 
            this.comboBox16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox16.FormattingEnabled = true;
            this.comboBox16.Location = new System.Drawing.Point(520, 324);
            this.comboBox16.Name = "comboBox16";
            this.comboBox16.Size = new System.Drawing.Size(120, 21);
            this.comboBox16.SelectedIndexChanged += new System.EventHandler(this.comboBox16_SelectedIndexChanged);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(345, 353);
            this.label37.Name = "label37";
            this.label37.Text = "Display Darstellung Zeile 2";
            // 
            // comboBox15
            // 
            this.comboBox15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox15.FormattingEnabled = true;
            this.comboBox15.Location = new System.Drawing.Point(520, 350);
            this.comboBox15.Name = "comboBox15";
            this.comboBox15.Size = new System.Drawing.Size(120, 21);
            this.comboBox15.SelectedIndexChanged += new System.EventHandler(this.comboBox15_SelectedIndexChanged);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(345, 379);
            this.label40.Name = "label40";
            this.label40.Text = "Display Darstellung Zeile 3";
            // 
            // comboBox18
            // 
            this.comboBox18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox18.FormattingEnabled = true;
            this.comboBox18.Location = new System.Drawing.Point(520, 376);
            this.comboBox18.Name = "comboBox18";
            this.comboBox18.Size = new System.Drawing.Size(120, 21);
            this.comboBox18.SelectedIndexChanged += new System.EventHandler(this.comboBox18_SelectedIndexChanged);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(345, 405);
            this.label39.Name = "label39";
            this.label39.Text = "Display Darstellung Zeile 4";
            // 
            // comboBox17
            // 
            this.comboBox17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox17.FormattingEnabled = true;
            this.comboBox17.Location = new System.Drawing.Point(520, 402);
            this.comboBox17.Name = "comboBox17";
            this.comboBox17.Size = new System.Drawing.Size(120, 21);
            this.comboBox17.SelectedIndexChanged += new System.EventHandler(this.comboBox17_SelectedIndexChanged);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(345, 431);
            this.label42.Name = "label42";
            this.label42.Text = "Display Sprache";
            // 
            // comboBox20
            // 
            this.comboBox20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox20.FormattingEnabled = true;
            this.comboBox20.Location = new System.Drawing.Point(520, 428);
            this.comboBox20.Name = "comboBox20";
            this.comboBox20.Size = new System.Drawing.Size(120, 21);
            this.comboBox20.SelectedIndexChanged += new System.EventHandler(this.comboBox20_SelectedIndexChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(345, 457);
            this.label41.Name = "label41";
            this.label41.Text = "Display Beleuchtung";
            // 
            // comboBox19
            // 
            this.comboBox19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox19.FormattingEnabled = true;
            this.comboBox19.Location = new System.Drawing.Point(520, 454);
            this.comboBox19.Name = "comboBox19";
            this.comboBox19.Size = new System.Drawing.Size(120, 21);
            this.comboBox19.SelectedIndexChanged += new System.EventHandler(this.comboBox19_SelectedIndexChanged);
            // 
            // lbl_ZuordnungTotalisator
            // 
            this.lbl_ZuordnungTotalisator.AutoSize = true;
            this.lbl_ZuordnungTotalisator.Location = new System.Drawing.Point(345, 483);
            this.lbl_ZuordnungTotalisator.Name = "lbl_ZuordnungTotalisator";
            this.lbl_ZuordnungTotalisator.Text = "Zuordnung Totalisator";
            // 
            // cbo_ZuordnungTotalisator
            // 
            this.cbo_ZuordnungTotalisator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_ZuordnungTotalisator.FormattingEnabled = true;
            this.cbo_ZuordnungTotalisator.Location = new System.Drawing.Point(520, 480);
            this.cbo_ZuordnungTotalisator.Name = "cbo_ZuordnungTotalisator";
            this.cbo_ZuordnungTotalisator.Size = new System.Drawing.Size(120, 21);
            this.cbo_ZuordnungTotalisator.SelectedIndexChanged += new System.EventHandler(this.cbo_ZuordnungTotalisator_SelectedIndexChanged);
            // 
            // lbl_ZuordnungPulsausgang
            // 
            this.lbl_ZuordnungPulsausgang.AutoSize = true;
            this.lbl_ZuordnungPulsausgang.Location = new System.Drawing.Point(345, 509);
            this.lbl_ZuordnungPulsausgang.Name = "lbl_ZuordnungPulsausgang";
            this.lbl_ZuordnungPulsausgang.Text = "Zuordnung Pulsausgang";
            // 
            // cbo_ZuordnungPulsausgang
            // 
            this.cbo_ZuordnungPulsausgang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_ZuordnungPulsausgang.FormattingEnabled = true;
            this.cbo_ZuordnungPulsausgang.Location = new System.Drawing.Point(520, 506);
            this.cbo_ZuordnungPulsausgang.Name = "cbo_ZuordnungPulsausgang";
            this.cbo_ZuordnungPulsausgang.Size = new System.Drawing.Size(120, 21);
            this.cbo_ZuordnungPulsausgang.SelectedIndexChanged += new System.EventHandler(this.cbo_ZuordnungPulsausgang_SelectedIndexChanged);
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(345, 535);
            this.label131.Name = "label131";
            this.label131.Text = "Pulsausgang - Menge pro Puls in";
            // 
            // textBox13
            // 
            this.textBox13.Location = new System.Drawing.Point(600, 532);
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new System.Drawing.Size(60, 20);
            this.textBox13.TextChanged += new System.EventHandler(this.textBox13_TextChanged);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(345, 561);
            this.label51.Name = "label51";
            this.label51.Text = "Fehlermeldeausgang Modus";
            // 
            // comboBox21
            // 
            this.comboBox21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox21.FormattingEnabled = true;
            this.comboBox21.Location = new System.Drawing.Point(520, 558);
            this.comboBox21.Name = "comboBox21";
            this.comboBox21.Size = new System.Drawing.Size(120, 21);
            this.comboBox21.SelectedIndexChanged += new System.EventHandler(this.comboBox21_SelectedIndexChanged);
            // 
            // label49
            // 
            this.label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(665, 8);
            this.label49.Name = "label49";
            this.label49.Text = " Konfiguration - Schaltausgänge";
            // 
            // grp_Schaltausgang1
            // 
            this.grp_Schaltausgang1.Controls.Add(this.lbl_Schaltausgang1_Zuordnung);
            this.grp_Schaltausgang1.Controls.Add(this.cbo_Schaltausgang1_Zuordnung);
            this.grp_Schaltausgang1.Controls.Add(this.lbl_Schaltausgang1_Logik);
            this.grp_Schaltausgang1.Controls.Add(this.cbo_Schaltausgang1_Logik);
            this.grp_Schaltausgang1.Controls.Add(this.lbl_Schaltausgang1_Schaltpunkt);
            this.grp_Schaltausgang1.Controls.Add(this.txt_Schaltausgang1_Schaltpunkt);
            this.grp_Schaltausgang1.Controls.Add(this.lbl_Schaltausgang1_Hysterese);
            this.grp_Schaltausgang1.Controls.Add(this.txt_Schaltausgang1_Hysterese);
            this.grp_Schaltausgang1.Location = new System.Drawing.Point(665, 28);
            this.grp_Schaltausgang1.Name = "grp_Schaltausgang1";
            this.grp_Schaltausgang1.Size = new System.Drawing.Size(320, 118);
            this.grp_Schaltausgang1.TabStop = false;
            this.grp_Schaltausgang1.Text = "Schaltausgang 1";
            // 
            // lbl_Schaltausgang1_Zuordnung
            // 
            this.lbl_Schaltausgang1_Zuordnung.AutoSize = true;
            this.lbl_Schaltausgang1_Zuordnung.Location = new System.Drawing.Point(8, 23);
            this.lbl_Schaltausgang1_Zuordnung.Name = "lbl_Schaltausgang1_Zuordnung";
            this.lbl_Schaltausgang1_Zuordnung.Text = "Zuordnung";
            // 
            // cbo_Schaltausgang1_Zuordnung
            // 
            this.cbo_Schaltausgang1_Zuordnung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Schaltausgang1_Zuordnung.FormattingEnabled = true;
            this.cbo_Schaltausgang1_Zuordnung.Location = new System.Drawing.Point(180, 20);
            this.cbo_Schaltausgang1_Zuordnung.Name = "cbo_Schaltausgang1_Zuordnung";
            this.cbo_Schaltausgang1_Zuordnung.Size = new System.Drawing.Size(130, 21);
            this.cbo_Schaltausgang1_Zuordnung.SelectedIndexChanged += new System.EventHandler(this.cbo_Schaltausgang1_Zuordnung_SelectedIndexChanged);
            // 
            // lbl_Schaltausgang1_Logik
            // 
            this.lbl_Schaltausgang1_Logik.AutoSize = true;
            this.lbl_Schaltausgang1_Logik.Location = new System.Drawing.Point(8, 49);
            this.lbl_Schaltausgang1_Logik.Name = "lbl_Schaltausgang1_Logik";
            this.lbl_Schaltausgang1_Logik.Text = "Logik";
            // 
            // cbo_Schaltausgang1_Logik
            // 
            this.cbo_Schaltausgang1_Logik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Schaltausgang1_Logik.FormattingEnabled = true;
            this.cbo_Schaltausgang1_Logik.Items.AddRange(new object[] {
            "Minimum",
            "Maximum"});
            this.cbo_Schaltausgang1_Logik.Location = new System.Drawing.Point(180, 46);
            this.cbo_Schaltausgang1_Logik.Name = "cbo_Schaltausgang1_Logik";
            this.cbo_Schaltausgang1_Logik.Size = new System.Drawing.Size(130, 21);
            this.cbo_Schaltausgang1_Logik.SelectedIndexChanged += new System.EventHandler(this.cbo_Schaltausgang1_Logik_SelectedIndexChanged);
            // 
            // lbl_Schaltausgang1_Schaltpunkt
            // 
            this.lbl_Schaltausgang1_Schaltpunkt.AutoSize = true;
            this.lbl_Schaltausgang1_Schaltpunkt.Location = new System.Drawing.Point(8, 75);
            this.lbl_Schaltausgang1_Schaltpunkt.Name = "lbl_Schaltausgang1_Schaltpunkt";
            this.lbl_Schaltausgang1_Schaltpunkt.Text = "Schaltpunkt in";
            // 
            // txt_Schaltausgang1_Schaltpunkt
            // 
            this.txt_Schaltausgang1_Schaltpunkt.Location = new System.Drawing.Point(180, 72);
            this.txt_Schaltausgang1_Schaltpunkt.Name = "txt_Schaltausgang1_Schaltpunkt";
            this.txt_Schaltausgang1_Schaltpunkt.Size = new System.Drawing.Size(80, 20);
            this.txt_Schaltausgang1_Schaltpunkt.TextChanged += new System.EventHandler(this.txt_Schaltausgang1_Schaltpunkt_TextChanged);
            // 
            // lbl_Schaltausgang1_Hysterese
            // 
            this.lbl_Schaltausgang1_Hysterese.AutoSize = true;
            this.lbl_Schaltausgang1_Hysterese.Location = new System.Drawing.Point(8, 99);
            this.lbl_Schaltausgang1_Hysterese.Name = "lbl_Schaltausgang1_Hysterese";
            this.lbl_Schaltausgang1_Hysterese.Text = "Hysterese in";
            // 
            // txt_Schaltausgang1_Hysterese
            // 
            this.txt_Schaltausgang1_Hysterese.Location = new System.Drawing.Point(180, 96);
            this.txt_Schaltausgang1_Hysterese.Name = "txt_Schaltausgang1_Hysterese";
            this.txt_Schaltausgang1_Hysterese.Size = new System.Drawing.Size(80, 20);
            this.txt_Schaltausgang1_Hysterese.TextChanged += new System.EventHandler(this.txt_Schaltausgang1_Hysterese_TextChanged);
            // 
            // grp_Schaltausgang2
            // 
            this.grp_Schaltausgang2.Controls.Add(this.lbl_Schaltausgang2_Zuordnung);
            this.grp_Schaltausgang2.Controls.Add(this.cbo_Schaltausgang2_Zuordnung);
            this.grp_Schaltausgang2.Controls.Add(this.lbl_Schaltausgang2_Logik);
            this.grp_Schaltausgang2.Controls.Add(this.cbo_Schaltausgang2_Logik);
            this.grp_Schaltausgang2.Controls.Add(this.lbl_Schaltausgang2_Schaltpunkt);
            this.grp_Schaltausgang2.Controls.Add(this.txt_Schaltausgang2_Schaltpunkt);
            this.grp_Schaltausgang2.Controls.Add(this.lbl_Schaltausgang2_Hysterese);
            this.grp_Schaltausgang2.Controls.Add(this.txt_Schaltausgang2_Hysterese);
            this.grp_Schaltausgang2.Location = new System.Drawing.Point(665, 150);
            this.grp_Schaltausgang2.Name = "grp_Schaltausgang2";
            this.grp_Schaltausgang2.Size = new System.Drawing.Size(320, 118);
            this.grp_Schaltausgang2.TabStop = false;
            this.grp_Schaltausgang2.Text = "Schaltausgang 2";
            // 
            // lbl_Schaltausgang2_Zuordnung
            // 
            this.lbl_Schaltausgang2_Zuordnung.AutoSize = true;
            this.lbl_Schaltausgang2_Zuordnung.Location = new System.Drawing.Point(8, 23);
            this.lbl_Schaltausgang2_Zuordnung.Name = "lbl_Schaltausgang2_Zuordnung";
            this.lbl_Schaltausgang2_Zuordnung.Text = "Zuordnung";
            // 
            // cbo_Schaltausgang2_Zuordnung
            // 
            this.cbo_Schaltausgang2_Zuordnung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Schaltausgang2_Zuordnung.FormattingEnabled = true;
            this.cbo_Schaltausgang2_Zuordnung.Location = new System.Drawing.Point(180, 20);
            this.cbo_Schaltausgang2_Zuordnung.Name = "cbo_Schaltausgang2_Zuordnung";
            this.cbo_Schaltausgang2_Zuordnung.Size = new System.Drawing.Size(130, 21);
            this.cbo_Schaltausgang2_Zuordnung.SelectedIndexChanged += new System.EventHandler(this.cbo_Schaltausgang2_Zuordnung_SelectedIndexChanged);
            // 
            // lbl_Schaltausgang2_Logik
            // 
            this.lbl_Schaltausgang2_Logik.AutoSize = true;
            this.lbl_Schaltausgang2_Logik.Location = new System.Drawing.Point(8, 49);
            this.lbl_Schaltausgang2_Logik.Name = "lbl_Schaltausgang2_Logik";
            this.lbl_Schaltausgang2_Logik.Text = "Logik";
            // 
            // cbo_Schaltausgang2_Logik
            // 
            this.cbo_Schaltausgang2_Logik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Schaltausgang2_Logik.FormattingEnabled = true;
            this.cbo_Schaltausgang2_Logik.Items.AddRange(new object[] {
            "Minimum",
            "Maximum"});
            this.cbo_Schaltausgang2_Logik.Location = new System.Drawing.Point(180, 46);
            this.cbo_Schaltausgang2_Logik.Name = "cbo_Schaltausgang2_Logik";
            this.cbo_Schaltausgang2_Logik.Size = new System.Drawing.Size(130, 21);
            this.cbo_Schaltausgang2_Logik.SelectedIndexChanged += new System.EventHandler(this.cbo_Schaltausgang2_Logik_SelectedIndexChanged);
            // 
            // lbl_Schaltausgang2_Schaltpunkt
            // 
            this.lbl_Schaltausgang2_Schaltpunkt.AutoSize = true;
            this.lbl_Schaltausgang2_Schaltpunkt.Location = new System.Drawing.Point(8, 75);
            this.lbl_Schaltausgang2_Schaltpunkt.Name = "lbl_Schaltausgang2_Schaltpunkt";
            this.lbl_Schaltausgang2_Schaltpunkt.Text = "Schaltpunkt in";
            // 
            // txt_Schaltausgang2_Schaltpunkt
            // 
            this.txt_Schaltausgang2_Schaltpunkt.Location = new System.Drawing.Point(180, 72);
            this.txt_Schaltausgang2_Schaltpunkt.Name = "txt_Schaltausgang2_Schaltpunkt";
            this.txt_Schaltausgang2_Schaltpunkt.Size = new System.Drawing.Size(80, 20);
            this.txt_Schaltausgang2_Schaltpunkt.TextChanged += new System.EventHandler(this.txt_Schaltausgang2_Schaltpunkt_TextChanged);
            // 
            // lbl_Schaltausgang2_Hysterese
            // 
            this.lbl_Schaltausgang2_Hysterese.AutoSize = true;
            this.lbl_Schaltausgang2_Hysterese.Location = new System.Drawing.Point(8, 99);
            this.lbl_Schaltausgang2_Hysterese.Name = "lbl_Schaltausgang2_Hysterese";
            this.lbl_Schaltausgang2_Hysterese.Text = "Hysterese in";
            // 
            // txt_Schaltausgang2_Hysterese
            // 
            this.txt_Schaltausgang2_Hysterese.Location = new System.Drawing.Point(180, 96);
            this.txt_Schaltausgang2_Hysterese.Name = "txt_Schaltausgang2_Hysterese";
            this.txt_Schaltausgang2_Hysterese.Size = new System.Drawing.Size(80, 20);
            this.txt_Schaltausgang2_Hysterese.TextChanged += new System.EventHandler(this.txt_Schaltausgang2_Hysterese_TextChanged);
            // 
            // label48
            // 
            this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(665, 274);
            this.label48.Name = "label48";
            this.label48.Text = " Konfiguration - Analogausgänge";
            // 
            // grp_AnaOut_Stroemung
            // 
            this.grp_AnaOut_Stroemung.Controls.Add(this.lbl_AnaOut_Stroemung_Zuordnung);
            this.grp_AnaOut_Stroemung.Controls.Add(this.cbo_AnaOut_Stroemung_Zuordnung);
            this.grp_AnaOut_Stroemung.Controls.Add(this.lbl_AnaOut_Stroemung_Modus);
            this.grp_AnaOut_Stroemung.Controls.Add(this.cbo_AnaOut_Stroemung_Modus);
            this.grp_AnaOut_Stroemung.Controls.Add(this.lbl_AnaOut_Stroemung_Fehlermeldung);
            this.grp_AnaOut_Stroemung.Controls.Add(this.cbo_AnaOut_Stroemung_Fehlermeldung);
            this.grp_AnaOut_Stroemung.Controls.Add(this.lbl_AnaOut_Stroemung_Anfangswert);
            this.grp_AnaOut_Stroemung.Controls.Add(this.txt_AnaOut_Stroemung_Anfangswert);
            this.grp_AnaOut_Stroemung.Controls.Add(this.lbl_AnaOut_Stroemung_Endwert);
            this.grp_AnaOut_Stroemung.Controls.Add(this.txt_AnaOut_Stroemung_Endwert);
            this.grp_AnaOut_Stroemung.Location = new System.Drawing.Point(665, 300);
            this.grp_AnaOut_Stroemung.Name = "grp_AnaOut_Stroemung";
            this.grp_AnaOut_Stroemung.Size = new System.Drawing.Size(320, 146);
            this.grp_AnaOut_Stroemung.TabStop = false;
            this.grp_AnaOut_Stroemung.Text = "Analogausgang Strömung";
            // 
            // lbl_AnaOut_Stroemung_Zuordnung
            // 
            this.lbl_AnaOut_Stroemung_Zuordnung.AutoSize = true;
            this.lbl_AnaOut_Stroemung_Zuordnung.Location = new System.Drawing.Point(8, 23);
            this.lbl_AnaOut_Stroemung_Zuordnung.Name = "lbl_AnaOut_Stroemung_Zuordnung";
            this.lbl_AnaOut_Stroemung_Zuordnung.Text = "Zuordnung";
            // 
            // cbo_AnaOut_Stroemung_Zuordnung
            // 
            this.cbo_AnaOut_Stroemung_Zuordnung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_AnaOut_Stroemung_Zuordnung.FormattingEnabled = true;
            this.cbo_AnaOut_Stroemung_Zuordnung.Location = new System.Drawing.Point(180, 20);
            this.cbo_AnaOut_Stroemung_Zuordnung.Name = "cbo_AnaOut_Stroemung_Zuordnung";
            this.cbo_AnaOut_Stroemung_Zuordnung.Size = new System.Drawing.Size(130, 21);
            this.cbo_AnaOut_Stroemung_Zuordnung.SelectedIndexChanged += new System.EventHandler(this.cbo_AnaOut_Stroemung_Zuordnung_SelectedIndexChanged);
            // 
            // lbl_AnaOut_Stroemung_Modus
            // 
            this.lbl_AnaOut_Stroemung_Modus.AutoSize = true;
            this.lbl_AnaOut_Stroemung_Modus.Location = new System.Drawing.Point(8, 49);
            this.lbl_AnaOut_Stroemung_Modus.Name = "lbl_AnaOut_Stroemung_Modus";
            this.lbl_AnaOut_Stroemung_Modus.Text = "Modus";
            // 
            // cbo_AnaOut_Stroemung_Modus
            // 
            this.cbo_AnaOut_Stroemung_Modus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_AnaOut_Stroemung_Modus.FormattingEnabled = true;
            this.cbo_AnaOut_Stroemung_Modus.Items.AddRange(new object[] {
            "0...20 mA",
            "4...20 mA"});
            this.cbo_AnaOut_Stroemung_Modus.Location = new System.Drawing.Point(180, 46);
            this.cbo_AnaOut_Stroemung_Modus.Name = "cbo_AnaOut_Stroemung_Modus";
            this.cbo_AnaOut_Stroemung_Modus.Size = new System.Drawing.Size(130, 21);
            this.cbo_AnaOut_Stroemung_Modus.SelectedIndexChanged += new System.EventHandler(this.cbo_AnaOut_Stroemung_Modus_SelectedIndexChanged);
            // 
            // lbl_AnaOut_Stroemung_Fehlermeldung
            // 
            this.lbl_AnaOut_Stroemung_Fehlermeldung.AutoSize = true;
            this.lbl_AnaOut_Stroemung_Fehlermeldung.Location = new System.Drawing.Point(8, 75);
            this.lbl_AnaOut_Stroemung_Fehlermeldung.Name = "lbl_AnaOut_Stroemung_Fehlermeldung";
            this.lbl_AnaOut_Stroemung_Fehlermeldung.Text = "Fehlermeldung";
            // 
            // cbo_AnaOut_Stroemung_Fehlermeldung
            // 
            this.cbo_AnaOut_Stroemung_Fehlermeldung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_AnaOut_Stroemung_Fehlermeldung.FormattingEnabled = true;
            this.cbo_AnaOut_Stroemung_Fehlermeldung.Location = new System.Drawing.Point(180, 72);
            this.cbo_AnaOut_Stroemung_Fehlermeldung.Name = "cbo_AnaOut_Stroemung_Fehlermeldung";
            this.cbo_AnaOut_Stroemung_Fehlermeldung.Size = new System.Drawing.Size(130, 21);
            this.cbo_AnaOut_Stroemung_Fehlermeldung.SelectedIndexChanged += new System.EventHandler(this.cbo_AnaOut_Stroemung_Fehlermeldung_SelectedIndexChanged);
            // 
            // lbl_AnaOut_Stroemung_Anfangswert
            // 
            this.lbl_AnaOut_Stroemung_Anfangswert.AutoSize = true;
            this.lbl_AnaOut_Stroemung_Anfangswert.Location = new System.Drawing.Point(8, 101);
            this.lbl_AnaOut_Stroemung_Anfangswert.Name = "lbl_AnaOut_Stroemung_Anfangswert";
            this.lbl_AnaOut_Stroemung_Anfangswert.Text = "Anfangswert in";
            // 
            // txt_AnaOut_Stroemung_Anfangswert
            // 
            this.txt_AnaOut_Stroemung_Anfangswert.Location = new System.Drawing.Point(180, 98);
            this.txt_AnaOut_Stroemung_Anfangswert.Name = "txt_AnaOut_Stroemung_Anfangswert";
            this.txt_AnaOut_Stroemung_Anfangswert.Size = new System.Drawing.Size(80, 20);
            this.txt_AnaOut_Stroemung_Anfangswert.TextChanged += new System.EventHandler(this.txt_AnaOut_Stroemung_Anfangswert_TextChanged);
            // 
            // lbl_AnaOut_Stroemung_Endwert
            // 
            this.lbl_AnaOut_Stroemung_Endwert.AutoSize = true;
            this.lbl_AnaOut_Stroemung_Endwert.Location = new System.Drawing.Point(8, 125);
            this.lbl_AnaOut_Stroemung_Endwert.Name = "lbl_AnaOut_Stroemung_Endwert";
            this.lbl_AnaOut_Stroemung_Endwert.Text = "Endwert in";
            // 
            // txt_AnaOut_Stroemung_Endwert
            // 
            this.txt_AnaOut_Stroemung_Endwert.Location = new System.Drawing.Point(180, 122);
            this.txt_AnaOut_Stroemung_Endwert.Name = "txt_AnaOut_Stroemung_Endwert";
            this.txt_AnaOut_Stroemung_Endwert.Size = new System.Drawing.Size(80, 20);
            this.txt_AnaOut_Stroemung_Endwert.TextChanged += new System.EventHandler(this.txt_AnaOut_Stroemung_Endwert_TextChanged);
            // 
            // grp_AnaOut_Temperatur
            // 
            this.grp_AnaOut_Temperatur.Controls.Add(this.lbl_AnaOut_Temperatur_Zuordnung);
            this.grp_AnaOut_Temperatur.Controls.Add(this.cbo_AnaOut_Temperatur_Zuordnung);
            this.grp_AnaOut_Temperatur.Controls.Add(this.lbl_AnaOut_Temperatur_Modus);
            this.grp_AnaOut_Temperatur.Controls.Add(this.cbo_AnaOut_Temperatur_Modus);
            this.grp_AnaOut_Temperatur.Controls.Add(this.lbl_AnaOut_Temperatur_Fehlermeldung);
            this.grp_AnaOut_Temperatur.Controls.Add(this.cbo_AnaOut_Temperatur_Fehlermeldung);
            this.grp_AnaOut_Temperatur.Controls.Add(this.lbl_AnaOut_Temperatur_Anfangswert);
            this.grp_AnaOut_Temperatur.Controls.Add(this.txt_AnaOut_Temperatur_Anfangswert);
            this.grp_AnaOut_Temperatur.Controls.Add(this.lbl_AnaOut_Temperatur_Endwert);
            this.grp_AnaOut_Temperatur.Controls.Add(this.txt_AnaOut_Temperatur_Endwert);
            this.grp_AnaOut_Temperatur.Location = new System.Drawing.Point(665, 452);
            this.grp_AnaOut_Temperatur.Name = "grp_AnaOut_Temperatur";
            this.grp_AnaOut_Temperatur.Size = new System.Drawing.Size(320, 146);
            this.grp_AnaOut_Temperatur.TabStop = false;
            this.grp_AnaOut_Temperatur.Text = "Analogausgang Temperatur";
            // 
            // lbl_AnaOut_Temperatur_Zuordnung
            // 
            this.lbl_AnaOut_Temperatur_Zuordnung.AutoSize = true;
            this.lbl_AnaOut_Temperatur_Zuordnung.Location = new System.Drawing.Point(8, 23);
            this.lbl_AnaOut_Temperatur_Zuordnung.Name = "lbl_AnaOut_Temperatur_Zuordnung";
            this.lbl_AnaOut_Temperatur_Zuordnung.Text = "Zuordnung";
            // 
            // cbo_AnaOut_Temperatur_Zuordnung
            // 
            this.cbo_AnaOut_Temperatur_Zuordnung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_AnaOut_Temperatur_Zuordnung.FormattingEnabled = true;
            this.cbo_AnaOut_Temperatur_Zuordnung.Location = new System.Drawing.Point(180, 20);
            this.cbo_AnaOut_Temperatur_Zuordnung.Name = "cbo_AnaOut_Temperatur_Zuordnung";
            this.cbo_AnaOut_Temperatur_Zuordnung.Size = new System.Drawing.Size(130, 21);
            this.cbo_AnaOut_Temperatur_Zuordnung.SelectedIndexChanged += new System.EventHandler(this.cbo_AnaOut_Temperatur_Zuordnung_SelectedIndexChanged);
            // 
            // lbl_AnaOut_Temperatur_Modus
            // 
            this.lbl_AnaOut_Temperatur_Modus.AutoSize = true;
            this.lbl_AnaOut_Temperatur_Modus.Location = new System.Drawing.Point(8, 49);
            this.lbl_AnaOut_Temperatur_Modus.Name = "lbl_AnaOut_Temperatur_Modus";
            this.lbl_AnaOut_Temperatur_Modus.Text = "Modus";
            // 
            // cbo_AnaOut_Temperatur_Modus
            // 
            this.cbo_AnaOut_Temperatur_Modus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_AnaOut_Temperatur_Modus.FormattingEnabled = true;
            this.cbo_AnaOut_Temperatur_Modus.Items.AddRange(new object[] {
            "0...20 mA",
            "4...20 mA"});
            this.cbo_AnaOut_Temperatur_Modus.Location = new System.Drawing.Point(180, 46);
            this.cbo_AnaOut_Temperatur_Modus.Name = "cbo_AnaOut_Temperatur_Modus";
            this.cbo_AnaOut_Temperatur_Modus.Size = new System.Drawing.Size(130, 21);
            this.cbo_AnaOut_Temperatur_Modus.SelectedIndexChanged += new System.EventHandler(this.cbo_AnaOut_Temperatur_Modus_SelectedIndexChanged);
            // 
            // lbl_AnaOut_Temperatur_Fehlermeldung
            // 
            this.lbl_AnaOut_Temperatur_Fehlermeldung.AutoSize = true;
            this.lbl_AnaOut_Temperatur_Fehlermeldung.Location = new System.Drawing.Point(8, 75);
            this.lbl_AnaOut_Temperatur_Fehlermeldung.Name = "lbl_AnaOut_Temperatur_Fehlermeldung";
            this.lbl_AnaOut_Temperatur_Fehlermeldung.Text = "Fehlermeldung";
            // 
            // cbo_AnaOut_Temperatur_Fehlermeldung
            // 
            this.cbo_AnaOut_Temperatur_Fehlermeldung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_AnaOut_Temperatur_Fehlermeldung.FormattingEnabled = true;
            this.cbo_AnaOut_Temperatur_Fehlermeldung.Location = new System.Drawing.Point(180, 72);
            this.cbo_AnaOut_Temperatur_Fehlermeldung.Name = "cbo_AnaOut_Temperatur_Fehlermeldung";
            this.cbo_AnaOut_Temperatur_Fehlermeldung.Size = new System.Drawing.Size(130, 21);
            this.cbo_AnaOut_Temperatur_Fehlermeldung.SelectedIndexChanged += new System.EventHandler(this.cbo_AnaOut_Temperatur_Fehlermeldung_SelectedIndexChanged);
            // 
            // lbl_AnaOut_Temperatur_Anfangswert
            // 
            this.lbl_AnaOut_Temperatur_Anfangswert.AutoSize = true;
            this.lbl_AnaOut_Temperatur_Anfangswert.Location = new System.Drawing.Point(8, 101);
            this.lbl_AnaOut_Temperatur_Anfangswert.Name = "lbl_AnaOut_Temperatur_Anfangswert";
            this.lbl_AnaOut_Temperatur_Anfangswert.Text = "Anfangswert in";
            // 
            // txt_AnaOut_Temperatur_Anfangswert
            // 
            this.txt_AnaOut_Temperatur_Anfangswert.Location = new System.Drawing.Point(180, 98);
            this.txt_AnaOut_Temperatur_Anfangswert.Name = "txt_AnaOut_Temperatur_Anfangswert";
            this.txt_AnaOut_Temperatur_Anfangswert.Size = new System.Drawing.Size(80, 20);
            this.txt_AnaOut_Temperatur_Anfangswert.TextChanged += new System.EventHandler(this.txt_AnaOut_Temperatur_Anfangswert_TextChanged);
            // 
            // lbl_AnaOut_Temperatur_Endwert
            // 
            this.lbl_AnaOut_Temperatur_Endwert.AutoSize = true;
            this.lbl_AnaOut_Temperatur_Endwert.Location = new System.Drawing.Point(8, 125);
            this.lbl_AnaOut_Temperatur_Endwert.Name = "lbl_AnaOut_Temperatur_Endwert";
            this.lbl_AnaOut_Temperatur_Endwert.Text = "Endwert in";
            // 
            // txt_AnaOut_Temperatur_Endwert
            // 
            this.txt_AnaOut_Temperatur_Endwert.Location = new System.Drawing.Point(180, 122);
            this.txt_AnaOut_Temperatur_Endwert.Name = "txt_AnaOut_Temperatur_Endwert";
            this.txt_AnaOut_Temperatur_Endwert.Size = new System.Drawing.Size(80, 20);
            this.txt_AnaOut_Temperatur_Endwert.TextChanged += new System.EventHandler(this.txt_AnaOut_Temperatur_Endwert_TextChanged);
            // 
            // btn_Sensor_PC
            // 
            this.btn_Sensor_PC.Location = new System.Drawing.Point(15, 310);
            this.btn_Sensor_PC.Name = "btn_Sensor_PC";
            this.btn_Sensor_PC.Size = new System.Drawing.Size(150, 28);
            this.btn_Sensor_PC.Text = " Sensor → PC";
            this.btn_Sensor_PC.UseVisualStyleBackColor = true;
            this.btn_Sensor_PC.Click += new System.EventHandler(this.btn_Sensor_PC_Click);
            // 
            // btn_PC_Sensor
            // 
            this.btn_PC_Sensor.Location = new System.Drawing.Point(175, 310);
            this.btn_PC_Sensor.Name = "btn_PC_Sensor";
            this.btn_PC_Sensor.Size = new System.Drawing.Size(150, 28);
            this.btn_PC_Sensor.Text = " PC → Sensor";
            this.btn_PC_Sensor.UseVisualStyleBackColor = true;
            this.btn_PC_Sensor.Click += new System.EventHandler(this.btn_PC_Sensor_Click);
            // 
            // btn_Laden
            // 
            this.btn_Laden.Location = new System.Drawing.Point(15, 344);
            this.btn_Laden.Name = "btn_Laden";
            this.btn_Laden.Size = new System.Drawing.Size(150, 28);
            this.btn_Laden.Text = " Laden";
            this.btn_Laden.UseVisualStyleBackColor = true;
            this.btn_Laden.Click += new System.EventHandler(this.btn_Laden_Click);
            // 
            // btn_Speichern
            // 
            this.btn_Speichern.Location = new System.Drawing.Point(175, 344);
            this.btn_Speichern.Name = "btn_Speichern";
            this.btn_Speichern.Size = new System.Drawing.Size(150, 28);
            this.btn_Speichern.Text = " Speichern";
            this.btn_Speichern.UseVisualStyleBackColor = true;
            this.btn_Speichern.Click += new System.EventHandler(this.btn_Speichern_Click);
            // 
            // btn_Plausibilitaetscheck
            // 
            this.btn_Plausibilitaetscheck.Location = new System.Drawing.Point(15, 378);
            this.btn_Plausibilitaetscheck.Name = "btn_Plausibilitaetscheck";
            this.btn_Plausibilitaetscheck.Size = new System.Drawing.Size(150, 28);
            this.btn_Plausibilitaetscheck.Text = " &Plausibilitätscheck";
            this.btn_Plausibilitaetscheck.UseVisualStyleBackColor = true;
            this.btn_Plausibilitaetscheck.Click += new System.EventHandler(this.btn_Plausibilitaetscheck_Click);
            // 
            // btn_Loeschen
            // 
            this.btn_Loeschen.Location = new System.Drawing.Point(175, 378);
            this.btn_Loeschen.Name = "btn_Loeschen";
            this.btn_Loeschen.Size = new System.Drawing.Size(150, 28);
            this.btn_Loeschen.Text = " Alles löschen";
            this.btn_Loeschen.UseVisualStyleBackColor = true;
            this.btn_Loeschen.Click += new System.EventHandler(this.btn_Loeschen_Click);
            // 
            // btn_Werkseinstellungen
            // 
            this.btn_Werkseinstellungen.Location = new System.Drawing.Point(15, 412);
            this.btn_Werkseinstellungen.Name = "btn_Werkseinstellungen";
            this.btn_Werkseinstellungen.Size = new System.Drawing.Size(150, 28);
            this.btn_Werkseinstellungen.Text = " Werkseinstellungen";
            this.btn_Werkseinstellungen.UseVisualStyleBackColor = true;
            this.btn_Werkseinstellungen.Click += new System.EventHandler(this.btn_Werkseinstellungen_Click);
            // 
            // btn_PinManager
            // 
            this.btn_PinManager.Location = new System.Drawing.Point(175, 412);
            this.btn_PinManager.Name = "btn_PinManager";
            this.btn_PinManager.Size = new System.Drawing.Size(150, 28);
            this.btn_PinManager.Text = " PIN-Manager";
            this.btn_PinManager.UseVisualStyleBackColor = true;
            this.btn_PinManager.Click += new System.EventHandler(this.btn_PinManager_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(15, 450);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(150, 12);
            this.progressBar1.Visible = false;
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(175, 450);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(150, 12);
            this.progressBar2.Visible = false;
            // 
            // btn_Debug
            // 
            this.btn_Debug.Location = new System.Drawing.Point(15, 475);
            this.btn_Debug.Name = "btn_Debug";
            this.btn_Debug.Size = new System.Drawing.Size(150, 28);
            this.btn_Debug.Text = "Debug";
            this.btn_Debug.UseVisualStyleBackColor = true;
            this.btn_Debug.Visible = false;
            this.btn_Debug.Click += new System.EventHandler(this.btn_Debug_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(175, 475);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(150, 28);
            this.button1.Text = "Dauertest";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // lbl_Debug
            // 
            this.lbl_Debug.AutoSize = true;
            this.lbl_Debug.Location = new System.Drawing.Point(15, 510);
            this.lbl_Debug.Name = "lbl_Debug";
            this.lbl_Debug.Text = "Debug-Modus";
            this.lbl_Debug.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(175, 510);
            this.label3.Name = "label3";
            this.label3.Text = "0";
            this.label3.Visible = false;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(15, 530);
            this.textBox1.Multiline = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(310, 100);
            this.textBox1.Visible = false;
            // 
            // lbl_KeineVerbindung
            // 
            this.lbl_KeineVerbindung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_KeineVerbindung.ForeColor = System.Drawing.Color.Red;
            this.lbl_KeineVerbindung.AutoSize = true;
            this.lbl_KeineVerbindung.Location = new System.Drawing.Point(15, 8);
            this.lbl_KeineVerbindung.Name = "lbl_KeineVerbindung";
            this.lbl_KeineVerbindung.Text = "Gerät nicht verbunden";
            // 
            // label62
            // 
            this.label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(15, 32);
            this.label62.Name = "label62";
            this.label62.Text = " Aktuelle Messwerte";
            // 
            // button24
            // 
            this.button24.Location = new System.Drawing.Point(600, 26);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(130, 26);
            this.button24.Text = " zurücksetzen";
            this.button24.UseVisualStyleBackColor = true;
            this.button24.Click += new System.EventHandler(this.button24_Click);
            // 
            // cbo_Messwert1
            // 
            this.cbo_Messwert1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Messwert1.FormattingEnabled = true;
            this.cbo_Messwert1.Location = new System.Drawing.Point(15, 60);
            this.cbo_Messwert1.Name = "cbo_Messwert1";
            this.cbo_Messwert1.Size = new System.Drawing.Size(180, 21);
            this.cbo_Messwert1.SelectedIndexChanged += new System.EventHandler(this.cbo_Messwert1_SelectedIndexChanged);
            // 
            // lbl_Messwert1
            // 
            this.lbl_Messwert1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_Messwert1.Location = new System.Drawing.Point(210, 63);
            this.lbl_Messwert1.Name = "lbl_Messwert1";
            this.lbl_Messwert1.Size = new System.Drawing.Size(180, 20);
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.Location = new System.Drawing.Point(400, 63);
            this.label146.Name = "label146";
            this.label146.Text = "MAX";
            // 
            // lbl_Messwert1_MAX
            // 
            this.lbl_Messwert1_MAX.Location = new System.Drawing.Point(445, 63);
            this.lbl_Messwert1_MAX.Name = "lbl_Messwert1_MAX";
            this.lbl_Messwert1_MAX.Size = new System.Drawing.Size(150, 20);
            // 
            // btn_Reset_MAX_1
            // 
            this.btn_Reset_MAX_1.Location = new System.Drawing.Point(600, 58);
            this.btn_Reset_MAX_1.Name = "btn_Reset_MAX_1";
            this.btn_Reset_MAX_1.Size = new System.Drawing.Size(130, 26);
            this.btn_Reset_MAX_1.Text = " Zurücksetzen";
            this.btn_Reset_MAX_1.UseVisualStyleBackColor = true;
            this.btn_Reset_MAX_1.Click += new System.EventHandler(this.btn_Reset_MAX_1_Click);
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Location = new System.Drawing.Point(400, 91);
            this.label149.Name = "label149";
            this.label149.Text = "MIN";
            // 
            // lbl_Messwert1_MIN
            // 
            this.lbl_Messwert1_MIN.Location = new System.Drawing.Point(445, 91);
            this.lbl_Messwert1_MIN.Name = "lbl_Messwert1_MIN";
            this.lbl_Messwert1_MIN.Size = new System.Drawing.Size(150, 20);
            // 
            // btn_Reset_MIN_1
            // 
            this.btn_Reset_MIN_1.Location = new System.Drawing.Point(600, 86);
            this.btn_Reset_MIN_1.Name = "btn_Reset_MIN_1";
            this.btn_Reset_MIN_1.Size = new System.Drawing.Size(130, 26);
            this.btn_Reset_MIN_1.Text = " Zurücksetzen";
            this.btn_Reset_MIN_1.UseVisualStyleBackColor = true;
            this.btn_Reset_MIN_1.Click += new System.EventHandler(this.btn_Reset_MIN_1_Click);
            // 
            // btn_Totalisator_Reset_1
            // 
            this.btn_Totalisator_Reset_1.Location = new System.Drawing.Point(400, 58);
            this.btn_Totalisator_Reset_1.Name = "btn_Totalisator_Reset_1";
            this.btn_Totalisator_Reset_1.Size = new System.Drawing.Size(130, 26);
            this.btn_Totalisator_Reset_1.Text = " Zurücksetzen";
            this.btn_Totalisator_Reset_1.UseVisualStyleBackColor = true;
            this.btn_Totalisator_Reset_1.Visible = false;
            this.btn_Totalisator_Reset_1.Click += new System.EventHandler(this.btn_Totalisator_Reset_1_Click);
            // 
            // cbo_Messwert2
            // 
            this.cbo_Messwert2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Messwert2.FormattingEnabled = true;
            this.cbo_Messwert2.Location = new System.Drawing.Point(15, 128);
            this.cbo_Messwert2.Name = "cbo_Messwert2";
            this.cbo_Messwert2.Size = new System.Drawing.Size(180, 21);
            this.cbo_Messwert2.SelectedIndexChanged += new System.EventHandler(this.cbo_Messwert2_SelectedIndexChanged);
            // 
            // lbl_Messwert2
            // 
            this.lbl_Messwert2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_Messwert2.Location = new System.Drawing.Point(210, 131);
            this.lbl_Messwert2.Name = "lbl_Messwert2";
            this.lbl_Messwert2.Size = new System.Drawing.Size(180, 20);
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Location = new System.Drawing.Point(400, 131);
            this.label147.Name = "label147";
            this.label147.Text = "MAX";
            // 
            // lbl_Messwert2_MAX
            // 
            this.lbl_Messwert2_MAX.Location = new System.Drawing.Point(445, 131);
            this.lbl_Messwert2_MAX.Name = "lbl_Messwert2_MAX";
            this.lbl_Messwert2_MAX.Size = new System.Drawing.Size(150, 20);
            // 
            // btn_Reset_MAX_2
            // 
            this.btn_Reset_MAX_2.Location = new System.Drawing.Point(600, 126);
            this.btn_Reset_MAX_2.Name = "btn_Reset_MAX_2";
            this.btn_Reset_MAX_2.Size = new System.Drawing.Size(130, 26);
            this.btn_Reset_MAX_2.Text = " Zurücksetzen";
            this.btn_Reset_MAX_2.UseVisualStyleBackColor = true;
            this.btn_Reset_MAX_2.Click += new System.EventHandler(this.btn_Reset_MAX_2_Click);
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.Location = new System.Drawing.Point(400, 159);
            this.label150.Name = "label150";
            this.label150.Text = "MIN";
            // 
            // lbl_Messwert2_MIN
            // 
            this.lbl_Messwert2_MIN.Location = new System.Drawing.Point(445, 159);
            this.lbl_Messwert2_MIN.Name = "lbl_Messwert2_MIN";
            this.lbl_Messwert2_MIN.Size = new System.Drawing.Size(150, 20);
            // 
            // btn_Reset_MIN_2
            // 
            this.btn_Reset_MIN_2.Location = new System.Drawing.Point(600, 154);
            this.btn_Reset_MIN_2.Name = "btn_Reset_MIN_2";
            this.btn_Reset_MIN_2.Size = new System.Drawing.Size(130, 26);
            this.btn_Reset_MIN_2.Text = " Zurücksetzen";
            this.btn_Reset_MIN_2.UseVisualStyleBackColor = true;
            this.btn_Reset_MIN_2.Click += new System.EventHandler(this.btn_Reset_MIN_2_Click);
            // 
            // btn_Totalisator_Reset_2
            // 
            this.btn_Totalisator_Reset_2.Location = new System.Drawing.Point(400, 126);
            this.btn_Totalisator_Reset_2.Name = "btn_Totalisator_Reset_2";
            this.btn_Totalisator_Reset_2.Size = new System.Drawing.Size(130, 26);
            this.btn_Totalisator_Reset_2.Text = " Zurücksetzen";
            this.btn_Totalisator_Reset_2.UseVisualStyleBackColor = true;
            this.btn_Totalisator_Reset_2.Visible = false;
            this.btn_Totalisator_Reset_2.Click += new System.EventHandler(this.btn_Totalisator_Reset_2_Click);
            // 
            // cbo_Messwert3
            // 
            this.cbo_Messwert3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Messwert3.FormattingEnabled = true;
            this.cbo_Messwert3.Location = new System.Drawing.Point(15, 196);
            this.cbo_Messwert3.Name = "cbo_Messwert3";
            this.cbo_Messwert3.Size = new System.Drawing.Size(180, 21);
            this.cbo_Messwert3.SelectedIndexChanged += new System.EventHandler(this.cbo_Messwert3_SelectedIndexChanged);
            // 
            // lbl_Messwert3
            // 
            this.lbl_Messwert3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_Messwert3.Location = new System.Drawing.Point(210, 199);
            this.lbl_Messwert3.Name = "lbl_Messwert3";
            this.lbl_Messwert3.Size = new System.Drawing.Size(180, 20);
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Location = new System.Drawing.Point(400, 199);
            this.label148.Name = "label148";
            this.label148.Text = "MAX";
            // 
            // lbl_Messwert3_MAX
            // 
            this.lbl_Messwert3_MAX.Location = new System.Drawing.Point(445, 199);
            this.lbl_Messwert3_MAX.Name = "lbl_Messwert3_MAX";
            this.lbl_Messwert3_MAX.Size = new System.Drawing.Size(150, 20);
            // 
            // btn_Reset_MAX_3
            // 
            this.btn_Reset_MAX_3.Location = new System.Drawing.Point(600, 194);
            this.btn_Reset_MAX_3.Name = "btn_Reset_MAX_3";
            this.btn_Reset_MAX_3.Size = new System.Drawing.Size(130, 26);
            this.btn_Reset_MAX_3.Text = " Zurücksetzen";
            this.btn_Reset_MAX_3.UseVisualStyleBackColor = true;
            this.btn_Reset_MAX_3.Click += new System.EventHandler(this.btn_Reset_MAX_3_Click);
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.Location = new System.Drawing.Point(400, 227);
            this.label151.Name = "label151";
            this.label151.Text = "MIN";
            // 
            // lbl_Messwert3_MIN
            // 
            this.lbl_Messwert3_MIN.Location = new System.Drawing.Point(445, 227);
            this.lbl_Messwert3_MIN.Name = "lbl_Messwert3_MIN";
            this.lbl_Messwert3_MIN.Size = new System.Drawing.Size(150, 20);
            // 
            // btn_Reset_MIN_3
            // 
            this.btn_Reset_MIN_3.Location = new System.Drawing.Point(600, 222);
            this.btn_Reset_MIN_3.Name = "btn_Reset_MIN_3";
            this.btn_Reset_MIN_3.Size = new System.Drawing.Size(130, 26);
            this.btn_Reset_MIN_3.Text = " Zurücksetzen";
            this.btn_Reset_MIN_3.UseVisualStyleBackColor = true;
            this.btn_Reset_MIN_3.Click += new System.EventHandler(this.btn_Reset_MIN_3_Click);
            // 
            // btn_Totalisator_Reset_3
            // 
            this.btn_Totalisator_Reset_3.Location = new System.Drawing.Point(400, 194);
            this.btn_Totalisator_Reset_3.Name = "btn_Totalisator_Reset_3";
            this.btn_Totalisator_Reset_3.Size = new System.Drawing.Size(130, 26);
            this.btn_Totalisator_Reset_3.Text = " Zurücksetzen";
            this.btn_Totalisator_Reset_3.UseVisualStyleBackColor = true;
            this.btn_Totalisator_Reset_3.Visible = false;
            this.btn_Totalisator_Reset_3.Click += new System.EventHandler(this.btn_Totalisator_Reset_3_Click);
            // 
            // cbo_Messwert4
            // 
            this.cbo_Messwert4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Messwert4.FormattingEnabled = true;
            this.cbo_Messwert4.Location = new System.Drawing.Point(15, 264);
            this.cbo_Messwert4.Name = "cbo_Messwert4";
            this.cbo_Messwert4.Size = new System.Drawing.Size(180, 21);
            this.cbo_Messwert4.SelectedIndexChanged += new System.EventHandler(this.cbo_Messwert4_SelectedIndexChanged);
            // 
            // lbl_Messwert4
            // 
            this.lbl_Messwert4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_Messwert4.Location = new System.Drawing.Point(210, 267);
            this.lbl_Messwert4.Name = "lbl_Messwert4";
            this.lbl_Messwert4.Size = new System.Drawing.Size(180, 20);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(400, 267);
            this.label2.Name = "label2";
            this.label2.Text = "MAX";
            // 
            // lbl_Messwert4_MAX
            // 
            this.lbl_Messwert4_MAX.Location = new System.Drawing.Point(445, 267);
            this.lbl_Messwert4_MAX.Name = "lbl_Messwert4_MAX";
            this.lbl_Messwert4_MAX.Size = new System.Drawing.Size(150, 20);
            // 
            // btn_Reset_MAX_4
            // 
            this.btn_Reset_MAX_4.Location = new System.Drawing.Point(600, 262);
            this.btn_Reset_MAX_4.Name = "btn_Reset_MAX_4";
            this.btn_Reset_MAX_4.Size = new System.Drawing.Size(130, 26);
            this.btn_Reset_MAX_4.Text = " Zurücksetzen";
            this.btn_Reset_MAX_4.UseVisualStyleBackColor = true;
            this.btn_Reset_MAX_4.Click += new System.EventHandler(this.btn_Reset_MAX_4_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(400, 295);
            this.label1.Name = "label1";
            this.label1.Text = "MIN";
            // 
            // lbl_Messwert4_MIN
            // 
            this.lbl_Messwert4_MIN.Location = new System.Drawing.Point(445, 295);
            this.lbl_Messwert4_MIN.Name = "lbl_Messwert4_MIN";
            this.lbl_Messwert4_MIN.Size = new System.Drawing.Size(150, 20);
            // 
            // btn_Reset_MIN_4
            // 
            this.btn_Reset_MIN_4.Location = new System.Drawing.Point(600, 290);
            this.btn_Reset_MIN_4.Name = "btn_Reset_MIN_4";
            this.btn_Reset_MIN_4.Size = new System.Drawing.Size(130, 26);
            this.btn_Reset_MIN_4.Text = " Zurücksetzen";
            this.btn_Reset_MIN_4.UseVisualStyleBackColor = true;
            this.btn_Reset_MIN_4.Click += new System.EventHandler(this.btn_Reset_MIN_4_Click);
            // 
            // btn_Totalisator_Reset_4
            // 
            this.btn_Totalisator_Reset_4.Location = new System.Drawing.Point(400, 262);
            this.btn_Totalisator_Reset_4.Name = "btn_Totalisator_Reset_4";
            this.btn_Totalisator_Reset_4.Size = new System.Drawing.Size(130, 26);
            this.btn_Totalisator_Reset_4.Text = " Zurücksetzen";
            this.btn_Totalisator_Reset_4.UseVisualStyleBackColor = true;
            this.btn_Totalisator_Reset_4.Visible = false;
            this.btn_Totalisator_Reset_4.Click += new System.EventHandler(this.btn_Totalisator_Reset_4_Click);
            // 
            // label86
            // 
            this.label86.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(15, 340);
            this.label86.Name = "label86";
            this.label86.Text = " Status Schaltausgänge";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(25, 365);
            this.label87.Name = "label87";
            this.label87.Text = "Schaltausgang 1";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(180, 365);
            this.label88.Name = "label88";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(380, 365);
            this.label89.Name = "label89";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(25, 390);
            this.label92.Name = "label92";
            this.label92.Text = "Schaltausgang 2";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(180, 390);
            this.label91.Name = "label91";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(380, 390);
            this.label90.Name = "label90";
            // 
            // label101
            // 
            this.label101.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(15, 420);
            this.label101.Name = "label101";
            this.label101.Text = " Status Fehlermeldeausgang";
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(25, 445);
            this.label100.Name = "label100";
            this.label100.Text = "Fehlermeldeausgang";
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(180, 445);
            this.label99.Name = "label99";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(380, 445);
            this.label98.Name = "label98";
            // 
            // label110
            // 
            this.label110.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(15, 475);
            this.label110.Name = "label110";
            this.label110.Text = " letzter aufgetretener Fehler";
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(25, 500);
            this.label109.Name = "label109";
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(180, 500);
            this.label108.Name = "label108";
            // 
            // label102
            // 
            this.label102.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(560, 340);
            this.label102.Name = "label102";
            this.label102.Text = " Schleichmengenunterdrückung";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(570, 365);
            this.label97.Name = "label97";
            this.label97.Text = "aktuelle Einstellung";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(720, 365);
            this.label96.Name = "label96";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(815, 365);
            this.label95.Name = "label95";
            this.label95.Text = "vom Messbereichsendwert";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(570, 392);
            this.label103.Name = "label103";
            this.label103.Text = "Unterdrückung setzen";
            // 
            // cbo_Schleichmengenunterdrueckung
            // 
            this.cbo_Schleichmengenunterdrueckung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Schleichmengenunterdrueckung.FormattingEnabled = true;
            this.cbo_Schleichmengenunterdrueckung.Location = new System.Drawing.Point(720, 389);
            this.cbo_Schleichmengenunterdrueckung.Name = "cbo_Schleichmengenunterdrueckung";
            this.cbo_Schleichmengenunterdrueckung.Size = new System.Drawing.Size(90, 21);
            this.cbo_Schleichmengenunterdrueckung.SelectedIndexChanged += new System.EventHandler(this.cbo_Schleichmengenunterdrueckung_SelectedIndexChanged);
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(815, 392);
            this.label104.Name = "label104";
            this.label104.Text = "vom Messbereichsendwert";
            // 
            // progressBar3
            // 
            this.progressBar3.Location = new System.Drawing.Point(570, 415);
            this.progressBar3.Name = "progressBar3";
            this.progressBar3.Size = new System.Drawing.Size(200, 12);
            this.progressBar3.Visible = false;
            // 
            // label105
            // 
            this.label105.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(560, 440);
            this.label105.Name = "label105";
            this.label105.Text = " Nullpunktabgleich";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(570, 463);
            this.label107.Name = "label107";
            this.label107.Text = "Nullpunktabgleich durchführen (Achtung! Bitte Anleitung beachten)";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(570, 483);
            this.label106.Name = "label106";
            this.label106.Text = "nur nutzbar, wenn Schleichmengenunterdrückung deaktiviert";
            // 
            // button23
            // 
            this.button23.Location = new System.Drawing.Point(570, 503);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(130, 26);
            this.button23.Text = " durchführen";
            this.button23.UseVisualStyleBackColor = true;
            this.button23.Click += new System.EventHandler(this.button23_Click);
            // 
            // progressBar4
            // 
            this.progressBar4.Location = new System.Drawing.Point(710, 509);
            this.progressBar4.Name = "progressBar4";
            this.progressBar4.Size = new System.Drawing.Size(200, 12);
            this.progressBar4.Visible = false;
            // 
            // label56
            // 
            this.label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(15, 535);
            this.label56.Name = "label56";
            this.label56.Text = " Ausleseintervall";
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Location = new System.Drawing.Point(25, 560);
            this.label136.Name = "label136";
            this.label136.Text = "aktuelle Einstellung";
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(180, 560);
            this.label139.Name = "label139";
            this.label139.Text = "2";
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(225, 560);
            this.label138.Name = "label138";
            this.label138.Text = "Sekunden";
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(25, 587);
            this.label137.Name = "label137";
            this.label137.Text = "Ausleseintervall setzen";
            // 
            // textBox16
            // 
            this.textBox16.Location = new System.Drawing.Point(180, 584);
            this.textBox16.Name = "textBox16";
            this.textBox16.Size = new System.Drawing.Size(40, 20);
            this.textBox16.Text = "2";
            this.textBox16.TextChanged += new System.EventHandler(this.textBox16_TextChanged);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(225, 587);
            this.label57.Name = "label57";
            this.label57.Text = "Sekunden";
            // 
            // button28
            // 
            this.button28.Location = new System.Drawing.Point(300, 581);
            this.button28.Name = "button28";
            this.button28.Size = new System.Drawing.Size(110, 26);
            this.button28.Text = " setzen";
            this.button28.UseVisualStyleBackColor = true;
            // 
            // btn_ExportStarten
            // 
            this.btn_ExportStarten.Location = new System.Drawing.Point(560, 581);
            this.btn_ExportStarten.Name = "btn_ExportStarten";
            this.btn_ExportStarten.Size = new System.Drawing.Size(140, 26);
            this.btn_ExportStarten.Text = " Export starten";
            this.btn_ExportStarten.UseVisualStyleBackColor = true;
            this.btn_ExportStarten.Click += new System.EventHandler(this.btn_ExportStarten_Click);
            // 
            // btn_ExportBeenden
            // 
            this.btn_ExportBeenden.Location = new System.Drawing.Point(710, 581);
            this.btn_ExportBeenden.Name = "btn_ExportBeenden";
            this.btn_ExportBeenden.Size = new System.Drawing.Size(140, 26);
            this.btn_ExportBeenden.Text = " Export beenden";
            this.btn_ExportBeenden.UseVisualStyleBackColor = true;
            this.btn_ExportBeenden.Click += new System.EventHandler(this.btn_ExportBeenden_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(750, 30);
            this.label4.Name = "label4";
            this.label4.Text = "Schritt: MIN < Zeit < MAX : Auslesezeit";
            this.label4.Visible = false;
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(750, 60);
            this.textBox5.Multiline = true;
            this.textBox5.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(235, 240);
            this.textBox5.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(750, 305);
            this.label5.Name = "label5";
            this.label5.Text = "";
            this.label5.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(750, 320);
            this.label6.Name = "label6";
            this.label6.Text = "";
            this.label6.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(750, 335);
            this.label7.Name = "label7";
            this.label7.Text = "";
            this.label7.Visible = false;
            // 
            // label111
            // 
            this.label111.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(15, 10);
            this.label111.Name = "label111";
            this.label111.Text = " Visualisierung oben";
            // 
            // cbo_VisualisierungOben
            // 
            this.cbo_VisualisierungOben.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_VisualisierungOben.FormattingEnabled = true;
            this.cbo_VisualisierungOben.Location = new System.Drawing.Point(15, 32);
            this.cbo_VisualisierungOben.Name = "cbo_VisualisierungOben";
            this.cbo_VisualisierungOben.Size = new System.Drawing.Size(200, 21);
            this.cbo_VisualisierungOben.SelectedIndexChanged += new System.EventHandler(this.cbo_VisualisierungOben_SelectedIndexChanged);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Location = new System.Drawing.Point(222, 34);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(20, 20);
            this.pictureBox4.TabStop = false;
            // 
            // button25
            // 
            this.button25.Location = new System.Drawing.Point(250, 30);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(130, 26);
            this.button25.Text = " Zurücksetzen";
            this.button25.UseVisualStyleBackColor = true;
            this.button25.Click += new System.EventHandler(this.button25_Click);
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(400, 36);
            this.label132.Name = "label132";
            this.label132.Text = "Messwert";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(470, 36);
            this.label113.Name = "label113";
            chartArea1.Name = "ChartArea1";
            chartArea2.Name = "ChartArea2";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Name = "Series1";
            series2.ChartArea = "ChartArea2";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Name = "Series2";
            // 
            // chart1
            // 
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.ChartAreas.Add(chartArea2);
            this.chart1.Location = new System.Drawing.Point(15, 62);
            this.chart1.Name = "chart1";
            this.chart1.Size = new System.Drawing.Size(965, 520);
            this.chart1.Series.Add(series1);
            this.chart1.Series.Add(series2);
            // 
            // label112
            // 
            this.label112.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(15, 590);
            this.label112.Name = "label112";
            this.label112.Text = " Visualisierung unten";
            // 
            // cbo_VisualisierungUnten
            // 
            this.cbo_VisualisierungUnten.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_VisualisierungUnten.FormattingEnabled = true;
            this.cbo_VisualisierungUnten.Location = new System.Drawing.Point(15, 612);
            this.cbo_VisualisierungUnten.Name = "cbo_VisualisierungUnten";
            this.cbo_VisualisierungUnten.Size = new System.Drawing.Size(200, 21);
            this.cbo_VisualisierungUnten.SelectedIndexChanged += new System.EventHandler(this.cbo_VisualisierungUnten_SelectedIndexChanged);
            // 
            // pictureBox11
            // 
            this.pictureBox11.Location = new System.Drawing.Point(222, 614);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(20, 20);
            this.pictureBox11.TabStop = false;
            // 
            // button26
            // 
            this.button26.Location = new System.Drawing.Point(250, 610);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(130, 26);
            this.button26.Text = " Zurücksetzen";
            this.button26.UseVisualStyleBackColor = true;
            this.button26.Click += new System.EventHandler(this.button26_Click);
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(400, 616);
            this.label133.Name = "label133";
            this.label133.Text = "Messwert";
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(470, 616);
            this.label114.Name = "label114";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // tmr_Betrieb
            // 
            this.tmr_Betrieb.Interval = 100;
            this.tmr_Betrieb.Tick += new System.EventHandler(this.tmr_Betrieb_Tick);
            // 
            // timer3
            // 
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Konfiguration (*.txt)|*.txt|Alle Dateien (*.*)|*.*";
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Konfiguration (*.txt)|*.txt|Alle Dateien (*.*)|*.*";
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
            // 
            // saveFileDialog2
            // 
            this.saveFileDialog2.Filter = "CSV (*.csv)|*.csv";
            // 
            // serialPort
            // 
            this.serialPort.ReadTimeout = 500;
            this.serialPort.WriteTimeout = 500;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 690);
            this.Controls.Add(this.tabControl1);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ProjektX PC-Software";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pb_green)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_red)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grp_Schaltausgang1.ResumeLayout(false);
            this.grp_Schaltausgang1.PerformLayout();
            this.grp_Schaltausgang2.ResumeLayout(false);
            this.grp_Schaltausgang2.PerformLayout();
            this.grp_AnaOut_Stroemung.ResumeLayout(false);
            this.grp_AnaOut_Stroemung.PerformLayout();
            this.grp_AnaOut_Temperatur.ResumeLayout(false);
            this.grp_AnaOut_Temperatur.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
