/*
 * Fills Form1's shared static lookup data once, before the first Form1 instance is created or a
 * static member is used. It sets small integer codes for quantities, media and units, and builds
 * parallel German and English string tables indexed by those codes. Most tables leave slot 0 as
 * "RESERVE" so that a 1-based code can index them directly. Display-assignment codes combine a
 * quantity code with a 0, 16 or 32 offset. Temperature limit arrays hold each limit in every
 * temperature unit. Working buffers are allocated here too, so instance code can use them without
 * null checks.
 */
using System.Windows.Forms;
namespace ProjektXPCSoftware
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// The underlying type is byte, so each of the five codes 0 to 4 fits in one byte.
		/// </summary>
		public enum VERBINDUNG_FEHLER : byte
		{
			FIRMWARE = 4,
			COM_EMPFANGEN = 3,
			COM_SENDEN = 2,
			COM_CLOSE = 1,
			COM_OPEN = 0
		}
		static Form1()
		{
			// These digit counts are assigned here rather than at their declarations: 1 for
			// PULSAUSGANG, LEITUNGSDRUCK and ROHRINNENDURCHMESSER, and 3 for KORREKTURFAKTOR.
			Form1.DIGITS_PULSAUSGANG = 1u;
			Form1.DIGITS_KORREKTURFAKTOR = 3u;
			Form1.DIGITS_LEITUNGSDRUCK = 1u;
			Form1.DIGITS_ROHRINNENDURCHMESSER = 1u;
			// ISTWERT (0), MINIMUM (16) and MAXIMUM (32) are offsets added to a quantity code to
			// form a display-assignment code. For example, TEMPERATUR 9 plus MAXIMUM 32 gives 41
			// in ZuordnungDisplayIndex. This only works because every quantity code stays below
			// 16.
			Form1.MAXIMUM = 32;
			Form1.MINIMUM = 16;
			Form1.ISTWERT = 0;
			// Quantity codes run from 1 to 15, and 11 and 12 are unused. ZuordnungIndexDE/EN name
			// codes 0 to 14 and mark 11 and 12 as "RESERVE".
			Form1.DRUCK = 15;
			Form1.LEER = 14;
			Form1.SP1_SP2_STATUS = 13;
			Form1.TOTALISATOR = 10;
			Form1.TEMPERATUR = 9;
			Form1.BETRIEBSGESCHWINDIGKEIT = 8;
			Form1.NORMGESCHWINDIGKEIT = 7;
			Form1.BETRIEBSVOLUMEN = 6;
			Form1.BETRIEBSVOLUMENSTROM = 5;
			Form1.MASSE = 4;
			Form1.MASSENSTROM = 3;
			Form1.NORMVOLUMEN = 2;
			Form1.NORMVOLUMENSTROM = 1;
			// Medium codes 1 to 8 index MediumIndexDE and MediumIndexEN directly, so LUFT = 1
			// selects "Luft" or "Air".
			Form1.WASSERSTOFF = 8;
			Form1.METHAN = 7;
			Form1.KOHLENDIOXID = 6;
			Form1.ARGON = 5;
			Form1.SAUERSTOFF = 4;
			Form1.STICKSTOFF = 3;
			Form1.WASSER = 2;
			Form1.LUFT = 1;
			// Each unit group numbers its codes from 1, so the same number means different units
			// in different groups. Code 2 is MPa for pressure, Fahrenheit for temperature and fps
			// for speed. A unit code is only meaningful together with its quantity group.
			Form1.EINHEIT_MPa = 2;
			Form1.EINHEIT_bar = 1;
			Form1.EINHEIT_KELVIN = 3;
			Form1.EINHEIT_FAHRENHEIT = 2;
			Form1.EINHEIT_CELSIUS = 1;
			Form1.EINHEIT_Nfps = 5;
			Form1.EINHEIT_Nm_s = 4;
			Form1.EINHEIT_proz = 3;
			Form1.EINHEIT_fps = 2;
			Form1.EINHEIT_m_s = 1;
			Form1.EINHEIT_ft3 = 8;
			Form1.EINHEIT_l = 7;
			Form1.EINHEIT_m3 = 6;
			Form1.EINHEIT_kg = 5;
			Form1.EINHEIT_lb = 4;
			Form1.EINHEIT_Nft3 = 3;
			Form1.EINHEIT_Nl = 2;
			Form1.EINHEIT_Nm3 = 1;
			Form1.EINHEIT_lb_h = 10;
			Form1.EINHEIT_Nft3_h = 9;
			Form1.EINHEIT_ft3_h = 8;
			Form1.EINHEIT_kg_h = 7;
			Form1.EINHEIT_Nl_s = 6;
			Form1.EINHEIT_Nl_min = 5;
			Form1.EINHEIT_Nm3_h = 4;
			Form1.EINHEIT_l_s = 3;
			Form1.EINHEIT_l_min = 2;
			Form1.EINHEIT_m3_h = 1;
			// Slot 0 of each unit table is "RESERVE", so the EINHEIT_* code is used as the index
			// unchanged. For example, EINHEIT_Nl_min = 5 selects VolumenstromIndex[5] = "Nl/min".
			string[] array = new string[4];
			array[0] = "RESERVE";
			array[1] = "1013 mbar, 0 °C";
			array[2] = "1013 mbar, 15 °C";
			array[3] = "1013 mbar, 20 °C";
			Form1.NormbedingungenIndex = array;
			string[] array2 = new string[11];
			array2[0] = "RESERVE";
			array2[1] = "m³/h";
			array2[2] = "l/min";
			array2[3] = "l/s";
			array2[4] = "Nm³/h";
			array2[5] = "Nl/min";
			array2[6] = "Nl/s";
			array2[7] = "kg/h";
			array2[8] = "ft³/h";
			array2[9] = "Nft³/h";
			array2[10] = "lb/h";
			Form1.VolumenstromIndex = array2;
			string[] array3 = new string[6];
			array3[0] = "RESERVE";
			array3[1] = "m/s";
			array3[2] = "fps";
			array3[3] = "%";
			array3[4] = "Nm/s";
			array3[5] = "Nfps";
			Form1.GeschwindigkeitIndex = array3;
			string[] array4 = new string[9];
			array4[0] = "RESERVE";
			array4[1] = "Nm³";
			array4[2] = "Nl";
			array4[3] = "Nft³";
			array4[4] = "lb";
			array4[5] = "kg";
			array4[6] = "m³";
			array4[7] = "l";
			array4[8] = "ft³";
			Form1.VolumenIndex = array4;
			string[] array5 = new string[4];
			array5[0] = "RESERVE";
			array5[1] = "°C";
			array5[2] = "°F";
			array5[3] = "K";
			Form1.TemperaturIndex = array5;
			string[] array6 = new string[3];
			array6[0] = "RESERVE";
			array6[1] = "bar abs.";
			array6[2] = "MPa abs.";
			Form1.DruckIndex = array6;
			string[] array7 = new string[9];
			array7[0] = "RESERVE";
			array7[1] = "Luft";
			array7[2] = "Wasser";
			array7[3] = "Stickstoff";
			array7[4] = "Sauerstoff";
			array7[5] = "Argon";
			array7[6] = "Kohlendioxid";
			array7[7] = "Methan";
			array7[8] = "Wasserstoff";
			Form1.MediumIndexDE = array7;
			string[] array8 = new string[9];
			array8[0] = "RESERVE";
			array8[1] = "Air";
			array8[2] = "Water";
			array8[3] = "Nitrogen";
			array8[4] = "Oxygen";
			array8[5] = "Argon";
			array8[6] = "Carbon dioxide";
			array8[7] = "Methane";
			array8[8] = "Hydrogen";
			Form1.MediumIndexEN = array8;
			// SensorIndexStandard and SensorIndexEx share positions: slots 0 to 3 are reserved and
			// slots 4 to 9 pair up. The same code 5 yields "SIC-11A" in one table and "SIC-EX-11A"
			// in the other.
			string[] array9 = new string[10];
			array9[0] = "RESERVE";
			array9[1] = "RESERVE";
			array9[2] = "RESERVE";
			array9[3] = "RESERVE";
			array9[4] = "PIC-11A";
			array9[5] = "SIC-11A";
			array9[6] = "VIC-11A";
			array9[7] = "PIC-HT-11A";
			array9[8] = "SIC-HT-11A";
			array9[9] = "VIC-HT-11A";
			Form1.SensorIndexStandard = array9;
			string[] array10 = new string[10];
			array10[0] = "RESERVE";
			array10[1] = "RESERVE";
			array10[2] = "RESERVE";
			array10[3] = "RESERVE";
			array10[4] = "PIC-EX-11A";
			array10[5] = "SIC-EX-11A";
			array10[6] = "VIC-EX-11A";
			array10[7] = "PIC-EX-HT-11A";
			array10[8] = "SIC-EX-HT-11A";
			array10[9] = "VIC-EX-HT-11A";
			Form1.SensorIndexEx = array10;
			string[] array11 = new string[7];
			array11[0] = "RESERVE";
			array11[1] = "TP-01... (DN15)";
			array11[2] = "TP-02... (DN20)";
			array11[3] = "TP/BV-03... (DN25)";
			array11[4] = "TP/BV-04... (DN32)";
			array11[5] = "TP/BV-05... (DN40)";
			array11[6] = "TP/BV-06... (DN50)";
			// TPBVIndex slots 1 to 6 carry DN sizes 15 to 50 in rising order. Slot 0 is reserved
			// like the other tables.
			Form1.TPBVIndex = array11;
			string[] array12 = new string[15];
			array12[0] = "RESERVE";
			array12[1] = "Normvolumenstrom";
			array12[2] = "Normvolumen";
			array12[3] = "Massenstrom";
			array12[4] = "Masse";
			array12[5] = "Betriebsvolumenstr.";
			array12[6] = "Betriebsvolumen";
			array12[7] = "Normgeschwindigkeit";
			array12[8] = "Betriebsgeschwind.";
			array12[9] = "Temperatur";
			array12[10] = "Totalisator";
			array12[11] = "RESERVE";
			array12[12] = "RESERVE";
			array12[13] = "SP1/SP2 Status";
			array12[14] = "Leer";
			Form1.ZuordnungIndexDE = array12;
			string[] array13 = new string[15];
			array13[0] = "RESERVE";
			array13[1] = "Standard vol. flow";
			array13[2] = "Standard volume";
			array13[3] = "Mass flow";
			array13[4] = "Mass";
			array13[5] = "Operating vol. flow";
			array13[6] = "Operating volume";
			array13[7] = "Standard flow speed";
			array13[8] = "Operating flow speed";
			array13[9] = "Temperature";
			array13[10] = "Totaliser";
			array13[11] = "RESERVE";
			array13[12] = "RESERVE";
			array13[13] = "SP1/SP2 status";
			array13[14] = "Empty";
			Form1.ZuordnungIndexEN = array13;
			// ZuordnungDigits runs parallel to ZuordnungIndexDE/EN with 15 entries. Any slot not
			// set here stays 0 because a new uint array is zero-filled. NORMGESCHWINDIGKEIT (7)
			// therefore gets 2 and NORMVOLUMEN (2) gets 0.
			uint[] array14 = new uint[15];
			array14[1] = 1u;
			array14[3] = 1u;
			array14[5] = 1u;
			array14[7] = 2u;
			array14[8] = 2u;
			array14[9] = 1u;
			Form1.ZuordnungDigits = array14;
			string[] array15 = new string[3];
			array15[0] = "RESERVE";
			array15[1] = "0...20 mA";
			array15[2] = "4...20 mA";
			// AnaOutModusIndex has no separate German and English version, because its entries are
			// language-neutral mA ranges.
			Form1.AnaOutModusIndex = array15;
			string[] array16 = new string[3];
			array16[0] = "RESERVE";
			array16[1] = "Aktiviert";
			array16[2] = "Deaktiviert";
			Form1.AnaOutFehlermeldungIndexDE = array16;
			string[] array17 = new string[3];
			array17[0] = "RESERVE";
			array17[1] = "Activated";
			array17[2] = "Deactivated";
			Form1.AnaOutFehlermeldungIndexEN = array17;
			// This table has no reserved slot 0, so its index is 0-based: 0 is "Minimum" and 1 is
			// "Maximum".
			Form1.SchaltausgangLogikIndex = new string[]
			{
				"Minimum",
				"Maximum"
			};
			string[] array18 = new string[6];
			array18[0] = "RESERVE";
			array18[1] = "Alle Fehler";
			array18[2] = "Nur Priorität 1";
			array18[3] = "Nur Priorität 2";
			array18[4] = "Nur Priorität 3";
			array18[5] = "Betriebsbereitschaft";
			Form1.FehlermeldeausgangIndexDE = array18;
			string[] array19 = new string[6];
			array19[0] = "RESERVE";
			array19[1] = "All errors";
			array19[2] = "Only priority 1";
			array19[3] = "Only priority 2";
			array19[4] = "Only priority 3";
			array19[5] = "Busy";
			Form1.FehlermeldeausgangIndexEN = array19;
			string[] array20 = new string[3];
			array20[0] = "RESERVE";
			array20[1] = "Deutsch";
			array20[2] = "Englisch";
			Form1.DisplaySpracheIndexDE = array20;
			string[] array21 = new string[3];
			array21[0] = "RESERVE";
			array21[1] = "German";
			array21[2] = "English";
			Form1.DisplaySpracheIndexEN = array21;
			string[] array22 = new string[3];
			array22[0] = "RESERVE";
			array22[1] = "Dauerhaft an";
			array22[2] = "Aus nach 30 s";
			Form1.DisplayBeleuchtungIndexDE = array22;
			string[] array23 = new string[3];
			array23[0] = "RESERVE";
			array23[1] = "Permanently on";
			array23[2] = "Off after 30 s";
			Form1.DisplayBeleuchtungIndexEN = array23;
			string[] array24 = new string[3];
			array24[0] = "RESERVE";
			array24[1] = "Kontakt geschlossen";
			array24[2] = "Kontakt offen";
			Form1.SchaltausgangStatusIndexDE = array24;
			string[] array25 = new string[3];
			array25[0] = "RESERVE";
			array25[1] = "Contact closed";
			array25[2] = "Contact open";
			Form1.SchaltausgangStatusIndexEN = array25;
			string[] array26 = new string[3];
			array26[0] = "RESERVE";
			array26[1] = "High (Ein)";
			array26[2] = "Low (Aus)";
			Form1.FehlermeldeausgangStatusIndexDE = array26;
			string[] array27 = new string[3];
			array27[0] = "RESERVE";
			array27[1] = "High (On)";
			array27[2] = "Low (Off)";
			Form1.FehlermeldeausgangStatusIndexEN = array27;
			// The Geraetevariante tables share one code space. Codes 4, 5 and 7 are named only in
			// the standard, Ex and DbEx tables, which have 8 slots. Code 6 is named only in the
			// two Perflu tables, which have 7 slots. A code outside a table's length cannot index
			// it.
			string[] array28 = new string[8];
			array28[0] = "RESERVE";
			array28[1] = "RESERVE";
			array28[2] = "RESERVE";
			array28[3] = "RESERVE";
			array28[4] = "FVone-NP-CA...11/12...";
			array28[5] = "FVone-NP-CA...01/02...";
			array28[6] = "RESERVE";
			array28[7] = "FVone-NP-CA...00/22...";
			Form1.GeraetevarianteStandardIndex = array28;
			string[] array29 = new string[8];
			array29[0] = "RESERVE";
			array29[1] = "RESERVE";
			array29[2] = "RESERVE";
			array29[3] = "RESERVE";
			array29[4] = "FVone-EX-NP-CA...11...";
			array29[5] = "FVone-EX-NP-CA...01/02...";
			array29[6] = "RESERVE";
			array29[7] = "FVone-EX-NP-CA...00/22...";
			Form1.GeraetevarianteExIndex = array29;
			string[] array30 = new string[8];
			array30[0] = "RESERVE";
			array30[1] = "RESERVE";
			array30[2] = "RESERVE";
			array30[3] = "RESERVE";
			array30[4] = "FVone-dbEX-NP-CA...11...";
			array30[5] = "FVone-dbEX-NP-CA...01/02...";
			array30[6] = "RESERVE";
			array30[7] = "FVone-dbEX-NP-CA...00/22...";
			Form1.GeraetevarianteDbExIndex = array30;
			string[] array31 = new string[7];
			array31[0] = "RESERVE";
			array31[1] = "RESERVE";
			array31[2] = "RESERVE";
			array31[3] = "RESERVE";
			array31[4] = "RESERVE";
			array31[5] = "RESERVE";
			array31[6] = "PERFLU 5-CA...";
			Form1.GeraetevariantePerfluIndex = array31;
			string[] array32 = new string[7];
			array32[0] = "RESERVE";
			array32[1] = "RESERVE";
			array32[2] = "RESERVE";
			array32[3] = "RESERVE";
			array32[4] = "RESERVE";
			array32[5] = "RESERVE";
			array32[6] = "PERFLU 5-EX-CA...";
			Form1.GeraetevariantePerfluExIndex = array32;
			// Here slot 0 is a real choice, "Deaktiviert" or "Deactivated", not a reserve. Every
			// other index equals its percentage, so index 3 gives "3 %".
			string[] array33 = new string[11];
			array33[0] = "Deaktiviert";
			array33[1] = "1 %";
			array33[2] = "2 %";
			array33[3] = "3 %";
			array33[4] = "4 %";
			array33[5] = "5 %";
			array33[6] = "6 %";
			array33[7] = "7 %";
			array33[8] = "8 %";
			array33[9] = "9 %";
			array33[10] = "10 %";
			Form1.SchleichmengenunterdrueckungIndexDE = array33;
			string[] array34 = new string[11];
			array34[0] = "Deactivated";
			array34[1] = "1 %";
			array34[2] = "2 %";
			array34[3] = "3 %";
			array34[4] = "4 %";
			array34[5] = "5 %";
			array34[6] = "6 %";
			array34[7] = "7 %";
			array34[8] = "8 %";
			array34[9] = "9 %";
			array34[10] = "10 %";
			Form1.SchleichmengenunterdrueckungIndexEN = array34;
			// Each of the 21 entries is a quantity code plus ISTWERT, MINIMUM or MAXIMUM. Entry
			// triples cover the five flow and speed quantities and temperature, for example 1, 17,
			// 33 for NORMVOLUMENSTROM. The last three entries, TOTALISATOR 10, SP1_SP2_STATUS 13
			// and LEER 14, appear once each without offsets.
			Form1.ZuordnungDisplayIndex = new byte[]
			{
				1,
				17,
				33,
				3,
				19,
				35,
				5,
				21,
				37,
				7,
				23,
				39,
				8,
				24,
				40,
				9,
				25,
				41,
				10,
				13,
				14
			};
			// Position i of this table and of ZuordnungDisplayIndexEN names code
			// ZuordnungDisplayIndex[i]. For example, position 17 holds code 41, "Temperatur max".
			// Going from a code back to a position means finding the code in that byte array.
			string[] array35 = new string[21];
			array35[0] = "Normvolumenstrom";
			array35[1] = "Normvolumenstr. min";
			array35[2] = "Normvolumenstr. max";
			array35[3] = "Massenstrom";
			array35[4] = "Massenstrom min";
			array35[5] = "Massenstrom max";
			array35[6] = "Betriebsvolumenstrom";
			array35[7] = "Betriebsvol.strom min";
			array35[8] = "Betriebsvol.strom max";
			array35[9] = "Normgeschwindigkeit";
			array35[10] = "Normgeschwind. min";
			array35[11] = "Normgeschwind. max";
			array35[12] = "Betriebsgeschwind.";
			array35[13] = "Betriebsgeschw. min";
			array35[14] = "Betriebsgeschw. max";
			array35[15] = "Temperatur";
			array35[16] = "Temperatur min";
			array35[17] = "Temperatur max";
			array35[18] = "Totalisator";
			array35[19] = "SP1/SP2 Status";
			array35[20] = "Leer";
			Form1.ZuordnungDisplayIndexDE = array35;
			string[] array36 = new string[21];
			array36[0] = "Standard volume flow";
			array36[1] = "Stand. vol. flow min";
			array36[2] = "Stand. vol. flow max";
			array36[3] = "Mass flow";
			array36[4] = "Mass flow min";
			array36[5] = "Mass flow max";
			array36[6] = "Operating vol. flow";
			array36[7] = "Oper. vol. flow min";
			array36[8] = "Oper. vol. flow max";
			array36[9] = "Standard flow speed";
			array36[10] = "Std. flow speed min";
			array36[11] = "Std. flow speed max";
			array36[12] = "Operating flow speed";
			array36[13] = "Oper. flow speed min";
			array36[14] = "Oper. flow speed max";
			array36[15] = "Temperature";
			array36[16] = "Temperature min";
			array36[17] = "Temperature max";
			array36[18] = "Totaliser";
			array36[19] = "SP1/SP2 status";
			array36[20] = "Empty";
			Form1.ZuordnungDisplayIndexEN = array36;
			// These five parallel arrays hold 10 slots each, one entry per slot index across all
			// five. The string arrays start with null entries until something fills them.
			Form1.LetzterFehlerNummer = new byte[10];
			Form1.LetzterFehlerDE = new string[10];
			Form1.LetzterFehlerEN = new string[10];
			Form1.LetzterFehlerBeschreibungDE = new string[10];
			Form1.LetzterFehlerBeschreibungEN = new string[10];
			// Each TEMPERATURE_* array is indexed by temperature unit code: 0 is an unused 0.0, 1
			// is Celsius, 2 is Fahrenheit and 3 is Kelvin. Each array stores the same limit in
			// every unit. For example, -30 °C becomes -30 × 9/5 + 32 = -22 °F and -30 + 273.15 =
			// 243.15 K.
			double[] array37 = new double[4];
			array37[0] = 0.0;
			array37[1] = -40.0;
			array37[2] = -40.0;
			array37[3] = 233.15;
			Form1.TEMPERATURE_MINUS_40_GRAD_CELSIUS = array37;
			double[] array38 = new double[4];
			array38[0] = 0.0;
			array38[1] = -30.0;
			array38[2] = -22.0;
			array38[3] = 243.15;
			Form1.TEMPERATURE_MINUS_30_GRAD_CELSIUS = array38;
			double[] array39 = new double[4];
			array39[0] = 0.0;
			array39[1] = -25.0;
			array39[2] = -13.0;
			array39[3] = 248.15;
			Form1.TEMPERATURE_MINUS_25_GRAD_CELSIUS = array39;
			double[] array40 = new double[4];
			array40[0] = 0.0;
			array40[1] = -20.0;
			array40[2] = -4.0;
			array40[3] = 253.15;
			Form1.TEMPERATURE_MINUS_20_GRAD_CELSIUS = array40;
			double[] array41 = new double[4];
			array41[0] = 0.0;
			array41[1] = -10.0;
			array41[2] = 14.0;
			array41[3] = 263.15;
			Form1.TEMPERATURE_MINUS_10_GRAD_CELSIUS = array41;
			double[] array42 = new double[4];
			array42[0] = 0.0;
			array42[1] = 80.0;
			array42[2] = 176.0;
			array42[3] = 353.15;
			Form1.TEMPERATURE_80_GRAD_CELSIUS = array42;
			double[] array43 = new double[4];
			array43[0] = 0.0;
			array43[1] = 100.0;
			array43[2] = 212.0;
			array43[3] = 373.15;
			Form1.TEMPERATURE_100_GRAD_CELSIUS = array43;
			double[] array44 = new double[4];
			array44[0] = 0.0;
			array44[1] = 130.0;
			array44[2] = 266.0;
			array44[3] = 403.15;
			Form1.TEMPERATURE_130_GRAD_CELSIUS = array44;
			double[] array45 = new double[4];
			array45[0] = 0.0;
			array45[1] = 150.0;
			array45[2] = 302.0;
			array45[3] = 423.15;
			Form1.TEMPERATURE_150_GRAD_CELSIUS = array45;
			double[] array46 = new double[4];
			array46[0] = 0.0;
			array46[1] = 185.0;
			array46[2] = 365.0;
			array46[3] = 458.15;
			Form1.TEMPERATURE_185_GRAD_CELSIUS = array46;
			// ReceiveArray has a fixed capacity of 100 bytes. Zeitmessung starts at 0 and Konfig
			// gets a fresh Konfiguration instance. All instances share these static members.
			Form1.ReceiveArray = new byte[100];
			Form1.Zeitmessung = 0u;
			Form1.Konfig = new Konfiguration();
			// EinheitenBetrieb has 16 entries, one more than the highest quantity code, DRUCK
			// (15).
			Form1.EinheitenBetrieb = new byte[16];
			// These four Timer2 arrays have 21 entries each, the same count as
			// ZuordnungDisplayIndex. Their values start at 0.
			Form1.Timer2IntervallAuslesezeit = new int[21];
			Form1.Timer2Intervall = new double[21];
			Form1.Timer2Intervall_MIN = new double[21];
			Form1.Timer2Intervall_MAX = new double[21];
			// Each of the four VisualisierungMesswert buffers holds 50 doubles, all initially 0.0.
			Form1.VisualisierungMesswert1 = new double[50];
			Form1.VisualisierungMesswert2 = new double[50];
			Form1.VisualisierungMesswert3 = new double[50];
			Form1.VisualisierungMesswert4 = new double[50];
		}
	}
}
