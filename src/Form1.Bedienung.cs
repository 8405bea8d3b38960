/*
 * Handles the operator's actions on the main window: choice boxes and text fields copy their
 * selection into Konfig, clear the red highlight on their label and reformat dependent fields. The
 * tmr_Betrieb handler spreads device reading over 20 ticks, one step per tick, so no tick has to
 * do the whole round. In debug mode it also times every step in the shared static Timer2 arrays.
 * The buttons that query or configure the device stop that timer and pause export first, then call
 * AuslesenStarten once the connection check succeeds.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;

namespace ProjektXPCSoftware
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Set on the first tick so abfrageZeitpunkt holds a valid start before any step duration
		/// is measured.
		/// </summary>
		private static bool abfrageZeitpunktGesetzt = false;

		/// <summary>
		/// Current step of the read cycle. After the first tick it always lies in 1..20.
		/// </summary>
		private static sbyte abfrageSchritt = 0;

		/// <summary>
		/// Environment.TickCount in milliseconds at the last stamp. In debug mode each tick
		/// restamps it, so it marks the start of the current step's work.
		/// </summary>
		private static double abfrageZeitpunkt;

		/// <summary>
		/// Cleared on the first debug-mode tick, after the MIN timing array has been seeded.
		/// </summary>
		private static bool ersterAbfragezyklus = true;

		/// <summary>
		/// Read only in step 0, where any value outside 1..3 is reset to 1.
		/// </summary>
		private static int abfrageStatus = 1;

		/// <summary>
		/// Stores the new assignment for analog output 1. It reformats the start and end values to
		/// the digit count of that assignment, then refreshes the units.
		/// </summary>
		private void cbo_AnaOut_Stroemung_Zuordnung_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.lbl_AnaOut_Stroemung_Zuordnung.ForeColor = Color.Black;
			Konfig.ZuordnungAnalogausgang1 = this.GetZuordnungIndex(this.cbo_AnaOut_Stroemung_Zuordnung.Text);
			this.txt_AnaOut_Stroemung_Anfangswert.Text = this.GetReformattedString(this.txt_AnaOut_Stroemung_Anfangswert.Text, this.GetDigits(Konfig.ZuordnungAnalogausgang1));
			this.txt_AnaOut_Stroemung_Endwert.Text = this.GetReformattedString(this.txt_AnaOut_Stroemung_Endwert.Text, this.GetDigits(Konfig.ZuordnungAnalogausgang1));
			this.EinheitenSetzen();
		}

		/// <summary>
		/// Only mode 2 lets the user pick the error signal. Any other mode disables that box and
		/// forces Fehlermeldung to 2.
		/// </summary>
		private void cbo_AnaOut_Stroemung_Modus_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.lbl_AnaOut_Stroemung_Modus.ForeColor = Color.Black;
			Konfig.Analogausgang1Modus = this.GetAnaOutModusIndex(this.cbo_AnaOut_Stroemung_Modus.Text);
			if (Konfig.Analogausgang1Modus == 2)
			{
				this.cbo_AnaOut_Stroemung_Fehlermeldung.Enabled = true;
				return;
			}
			this.cbo_AnaOut_Stroemung_Fehlermeldung.Enabled = false;
			Konfig.Analogausgang1Fehlermeldung = 2;
			// Writes the forced value back into the box so the display agrees with Konfig.
			this.cbo_AnaOut_Stroemung_Fehlermeldung.Text = this.GetAnaOutFehlermeldungString(Konfig.Analogausgang1Fehlermeldung);
		}

		/// <summary>
		/// Maps the chosen text back to its index in Konfig.
		/// </summary>
		private void cbo_AnaOut_Stroemung_Fehlermeldung_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.lbl_AnaOut_Stroemung_Fehlermeldung.ForeColor = Color.Black;
			Konfig.Analogausgang1Fehlermeldung = this.GetAnaOutFehlermeldungIndex(this.cbo_AnaOut_Stroemung_Fehlermeldung.Text);
		}

		private void txt_AnaOut_Stroemung_Anfangswert_TextChanged(object sender, EventArgs e)
		{
			this.lbl_AnaOut_Stroemung_Anfangswert.ForeColor = Color.Black;
		}

		private void txt_AnaOut_Stroemung_Endwert_TextChanged(object sender, EventArgs e)
		{
			this.lbl_AnaOut_Stroemung_Endwert.ForeColor = Color.Black;
		}

		/// <summary>
		/// Analog output 2 stays tied to temperature. Only the temperature entry is accepted and
		/// applied; any other choice is overwritten with the temperature entry.
		/// </summary>
		private void cbo_AnaOut_Temperatur_Zuordnung_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cbo_AnaOut_Temperatur_Zuordnung.Text == this.GetZuordnungString(Form1.TEMPERATUR))
			{
				this.lbl_AnaOut_Temperatur_Zuordnung.ForeColor = Color.Black;
				Konfig.ZuordnungAnalogausgang2 = this.GetZuordnungIndex(this.cbo_AnaOut_Temperatur_Zuordnung.Text);
				// Reformats start and end to the digit count of the temperature assignment, in the
				// same way as output 1.
				this.txt_AnaOut_Temperatur_Anfangswert.Text = this.GetReformattedString(this.txt_AnaOut_Temperatur_Anfangswert.Text, this.GetDigits(Konfig.ZuordnungAnalogausgang2));
				this.txt_AnaOut_Temperatur_Endwert.Text = this.GetReformattedString(this.txt_AnaOut_Temperatur_Endwert.Text, this.GetDigits(Konfig.ZuordnungAnalogausgang2));
				this.EinheitenSetzen();
				return;
			}
			this.cbo_AnaOut_Temperatur_Zuordnung.Text = this.GetZuordnungString(Form1.TEMPERATUR);
		}

		/// <summary>
		/// Mirrors output 1: mode 2 enables the error-signal box, and any other mode disables it
		/// and forces Fehlermeldung to 2.
		/// </summary>
		private void cbo_AnaOut_Temperatur_Modus_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.lbl_AnaOut_Temperatur_Modus.ForeColor = Color.Black;
			Konfig.Analogausgang2Modus = this.GetAnaOutModusIndex(this.cbo_AnaOut_Temperatur_Modus.Text);
			if (Konfig.Analogausgang2Modus == 2)
			{
				this.cbo_AnaOut_Temperatur_Fehlermeldung.Enabled = true;
				return;
			}
			this.cbo_AnaOut_Temperatur_Fehlermeldung.Enabled = false;
			Konfig.Analogausgang2Fehlermeldung = 2;
			this.cbo_AnaOut_Temperatur_Fehlermeldung.Text = this.GetAnaOutFehlermeldungString(Konfig.Analogausgang2Fehlermeldung);
		}

		private void cbo_AnaOut_Temperatur_Fehlermeldung_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.lbl_AnaOut_Temperatur_Fehlermeldung.ForeColor = Color.Black;
			Konfig.Analogausgang2Fehlermeldung = this.GetAnaOutFehlermeldungIndex(this.cbo_AnaOut_Temperatur_Fehlermeldung.Text);
		}

		private void txt_AnaOut_Temperatur_Anfangswert_TextChanged(object sender, EventArgs e)
		{
			this.lbl_AnaOut_Temperatur_Anfangswert.ForeColor = Color.Black;
		}

		private void txt_AnaOut_Temperatur_Endwert_TextChanged(object sender, EventArgs e)
		{
			this.lbl_AnaOut_Temperatur_Endwert.ForeColor = Color.Black;
		}

		/// <summary>
		/// Stores the chosen standard conditions as an index in Konfig and clears the label
		/// highlight.
		/// </summary>
		private void cbo_Normbedingungen_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.label135.ForeColor = Color.Black;
			Konfig.Normbedingungen = this.GetNormbedingungenIndex(this.cbo_Normbedingungen.Text);
		}

		private void cbo_Medium_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.label14.ForeColor = Color.Black;
			Konfig.Medium = this.GetMediumIndex(this.cbo_Medium.Text);
		}

		/// <summary>
		/// Runs the internal plausibility check on demand.
		/// </summary>
		private void btn_Debug_Click(object sender, EventArgs e)
		{
			this.PlausibilitaetscheckIntern();
		}

		/// <summary>
		/// Changing the pulse output assignment changes its units, so EinheitenSetzen runs
		/// afterwards.
		/// </summary>
		private void cbo_ZuordnungPulsausgang_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.lbl_ZuordnungPulsausgang.ForeColor = Color.Black;
			Konfig.ZuordnungPulsausgang = this.GetZuordnungIndex(this.cbo_ZuordnungPulsausgang.Text);
			this.EinheitenSetzen();
		}

		/// <summary>
		/// While connected, the value and min/max labels show "..." until the cycle reads them for
		/// the new assignment.
		/// </summary>
		private void cbo_Messwert1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.VerbindungOK != 0)
			{
				this.lbl_Messwert1.Text = "...";
				this.lbl_Messwert1_MIN.Text = "...";
				this.lbl_Messwert1_MAX.Text = "...";
			}
			byte zuordnungIndex = this.GetZuordnungIndex(this.cbo_Messwert1.Text);
			this.ZuordnungMesswert1 = zuordnungIndex;
			// Passes false for the totalizer assignment and true for any other, together with this
			// row's min/max labels and reset buttons.
			if (zuordnungIndex != Form1.TOTALISATOR)
			{
				this.MinMaxEinAusblenden(true, this.label146, this.label149, this.lbl_Messwert1_MAX, this.lbl_Messwert1_MIN, this.btn_Reset_MAX_1, this.btn_Reset_MIN_1, this.btn_Totalisator_Reset_1);
			}
			else
			{
				this.MinMaxEinAusblenden(false, this.label146, this.label149, this.lbl_Messwert1_MAX, this.lbl_Messwert1_MIN, this.btn_Reset_MAX_1, this.btn_Reset_MIN_1, this.btn_Totalisator_Reset_1);
			}
			// Rebuilds the visualization tab so it reflects the new assignment.
			this.InitReiterVisualisierung();
		}

		/// <summary>
		/// Same as row 1, with row 2's labels and buttons.
		/// </summary>
		private void cbo_Messwert2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.VerbindungOK != 0)
			{
				this.lbl_Messwert2.Text = "...";
				this.lbl_Messwert2_MIN.Text = "...";
				this.lbl_Messwert2_MAX.Text = "...";
			}
			byte zuordnungIndex = this.GetZuordnungIndex(this.cbo_Messwert2.Text);
			this.ZuordnungMesswert2 = zuordnungIndex;
			if (zuordnungIndex != Form1.TOTALISATOR)
			{
				this.MinMaxEinAusblenden(true, this.label147, this.label150, this.lbl_Messwert2_MAX, this.lbl_Messwert2_MIN, this.btn_Reset_MAX_2, this.btn_Reset_MIN_2, this.btn_Totalisator_Reset_2);
			}
			else
			{
				this.MinMaxEinAusblenden(false, this.label147, this.label150, this.lbl_Messwert2_MAX, this.lbl_Messwert2_MIN, this.btn_Reset_MAX_2, this.btn_Reset_MIN_2, this.btn_Totalisator_Reset_2);
			}
			this.InitReiterVisualisierung();
		}

		/// <summary>
		/// Same as row 1, with row 3's labels and buttons.
		/// </summary>
		private void cbo_Messwert3_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.VerbindungOK != 0)
			{
				this.lbl_Messwert3.Text = "...";
				this.lbl_Messwert3_MIN.Text = "...";
				this.lbl_Messwert3_MAX.Text = "...";
			}
			byte zuordnungIndex = this.GetZuordnungIndex(this.cbo_Messwert3.Text);
			this.ZuordnungMesswert3 = zuordnungIndex;
			if (zuordnungIndex != Form1.TOTALISATOR)
			{
				this.MinMaxEinAusblenden(true, this.label148, this.label151, this.lbl_Messwert3_MAX, this.lbl_Messwert3_MIN, this.btn_Reset_MAX_3, this.btn_Reset_MIN_3, this.btn_Totalisator_Reset_3);
			}
			else
			{
				this.MinMaxEinAusblenden(false, this.label148, this.label151, this.lbl_Messwert3_MAX, this.lbl_Messwert3_MIN, this.btn_Reset_MAX_3, this.btn_Reset_MIN_3, this.btn_Totalisator_Reset_3);
			}
			this.InitReiterVisualisierung();
		}

		/// <summary>
		/// Same as row 1, with row 4's labels and buttons.
		/// </summary>
		private void cbo_Messwert4_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.VerbindungOK != 0)
			{
				this.lbl_Messwert4.Text = "...";
				this.lbl_Messwert4_MIN.Text = "...";
				this.lbl_Messwert4_MAX.Text = "...";
			}
			byte zuordnungIndex = this.GetZuordnungIndex(this.cbo_Messwert4.Text);
			this.ZuordnungMesswert4 = zuordnungIndex;
			if (zuordnungIndex != Form1.TOTALISATOR)
			{
				this.MinMaxEinAusblenden(true, this.label2, this.label1, this.lbl_Messwert4_MAX, this.lbl_Messwert4_MIN, this.btn_Reset_MAX_4, this.btn_Reset_MIN_4, this.btn_Totalisator_Reset_4);
			}
			else
			{
				this.MinMaxEinAusblenden(false, this.label2, this.label1, this.lbl_Messwert4_MAX, this.lbl_Messwert4_MIN, this.btn_Reset_MAX_4, this.btn_Reset_MIN_4, this.btn_Totalisator_Reset_4);
			}
			this.InitReiterVisualisierung();
		}

		private void btn_ExportStarten_Click(object sender, EventArgs e)
		{
			this.ExcelExportStarten();
		}

		private void btn_ExportBeenden_Click(object sender, EventArgs e)
		{
			this.ExcelExportBeenden();
		}

		/// <summary>
		/// Runs once per timer tick and handles exactly one step of the 20-step read cycle.
		/// </summary>
		private void tmr_Betrieb_Tick(object sender, EventArgs e)
		{
			if (!Form1.abfrageZeitpunktGesetzt)
			{
				Form1.abfrageZeitpunktGesetzt = true;
				// TickCount is an int and is stored as double. Later differences become int again
				// for the readout times.
				Form1.abfrageZeitpunkt = Environment.TickCount;
			}
			if (Form1.ersterAbfragezyklus && this.DebugModus)
			{
				// Seeds each minimum with a huge value so the first measured duration replaces it.
				for (int i = 0; i < Form1.Timer2Intervall_MIN.Length; i++)
				{
					Form1.Timer2Intervall_MIN[i] = 99999999.0;
				}
				Form1.ersterAbfragezyklus = false;
			}
			// Steps run 1 to 20, then wrap: after step 20 the next tick is step 1 again.
			Form1.abfrageSchritt += 1;
			if (Form1.abfrageSchritt > 20)
			{
				Form1.abfrageSchritt = 1;
			}
			if (this.DebugModus)
			{
				// Records the time since the previous tick's stamp under the previous step. Step 1
				// files it under 20. Example: stamp 950, now 1000 at step 3 gives
				// Timer2IntervallAuslesezeit[2] = 50.
				if (Form1.abfrageSchritt == 1)
				{
					int auslesezeit = (int)(Environment.TickCount - Form1.abfrageZeitpunkt);
					Form1.Timer2IntervallAuslesezeit[20] = auslesezeit;
				}
				else
				{
					int auslesezeit = (int)(Environment.TickCount - Form1.abfrageZeitpunkt);
					Form1.Timer2IntervallAuslesezeit[Form1.abfrageSchritt - 1] = auslesezeit;
				}
				// Restamps, so the duration measured at the end of the tick covers only this
				// step's own work.
				Form1.abfrageZeitpunkt = Environment.TickCount;
			}
			switch (Form1.abfrageSchritt)
			{
			// The step counter is never 0 after the increment and wrap above, so this branch is
			// not reached from this handler.
			case 0:
				switch (Form1.abfrageStatus)
				{
				case 1:
				case 2:
				case 3:
					break;
				default:
					Form1.abfrageStatus = 1;
					break;
				}
				break;
			// A new Wert is built each cycle. Steps 2 and 3 call ReadMin and ReadMax on that
			// object, so they must come after step 1.
			case 1:
				this.Messwert1 = new Wert(this.ZuordnungMesswert1, this);
				this.lbl_Messwert1.Text = this.Messwert1.GetValueString();
				break;
			case 2:
				this.Messwert1.ReadMin();
				this.lbl_Messwert1_MIN.Text = this.Messwert1.GetMinValueString();
				break;
			case 3:
				this.Messwert1.ReadMax();
				this.lbl_Messwert1_MAX.Text = this.Messwert1.GetMaxValueString();
				break;
			// Steps 4 to 12 repeat the value, min and max pattern for rows 2 to 4.
			case 4:
				this.Messwert2 = new Wert(this.ZuordnungMesswert2, this);
				this.lbl_Messwert2.Text = this.Messwert2.GetValueString();
				break;
			case 5:
				this.Messwert2.ReadMin();
				this.lbl_Messwert2_MIN.Text = this.Messwert2.GetMinValueString();
				break;
			case 6:
				this.Messwert2.ReadMax();
				this.lbl_Messwert2_MAX.Text = this.Messwert2.GetMaxValueString();
				break;
			case 7:
				this.Messwert3 = new Wert(this.ZuordnungMesswert3, this);
				this.lbl_Messwert3.Text = this.Messwert3.GetValueString();
				break;
			case 8:
				this.Messwert3.ReadMin();
				this.lbl_Messwert3_MIN.Text = this.Messwert3.GetMinValueString();
				break;
			case 9:
				this.Messwert3.ReadMax();
				this.lbl_Messwert3_MAX.Text = this.Messwert3.GetMaxValueString();
				break;
			case 10:
				this.Messwert4 = new Wert(this.ZuordnungMesswert4, this);
				this.lbl_Messwert4.Text = this.Messwert4.GetValueString();
				break;
			case 11:
				this.Messwert4.ReadMin();
				this.lbl_Messwert4_MIN.Text = this.Messwert4.GetMinValueString();
				break;
			case 12:
				this.Messwert4.ReadMax();
				this.lbl_Messwert4_MAX.Text = this.Messwert4.GetMaxValueString();
				break;
			// Steps 13 to 19 query further device settings, one per tick.
			case 13:
				this.AbfragenStatusSchaltFehlermeldeausgaenge();
				break;
			case 14:
				this.AbfragenEinheitenIBetrieb();
				break;
			case 15:
				this.AbfragenEinheitenIIBetrieb();
				break;
			case 16:
				this.AbfragenZuordnungTotalisatorBetrieb();
				break;
			case 17:
				this.AbfragenSchaltausgaengeZuordnungBetrieb();
				break;
			case 18:
				this.AbfragenFehlermeldeausgangModusBetrieb();
				break;
			case 19:
				this.AbfrageSchleichmengeEinstellung();
				break;
			// The last step runs the error query, visualization and Excel export only while
			// connected. The Betrieb tab control and status update run regardless.
			case 20:
				if (this.VerbindungOK != 0)
				{
					this.AbfrageLetzterFehler();
					this.Visualisierung();
					// Export runs only while ExportVariable is 1. The configuration buttons set it
					// to 0 while they work.
					if (this.ExportVariable == 1)
					{
						this.ExcelExport();
					}
				}
				this.ReiterBetriebSteuerung();
				this.ReiterBetriebStatusAktualisieren();
				if (this.DebugModus)
				{
					// Rebuilds the debug text each cycle. Each row lists min < last < max step
					// duration and then the readout time, indexed 1 to 20.
					this.textBox5.Text = "";
					int zyklusdauer = 0;
					// The readout times of the 20 steps add up to the displayed cycle time.
					for (int i = 1; i < 21; i++)
					{
						this.textBox5.Text = string.Concat(new string[]
						{
							this.textBox5.Text,
							Convert.ToString(i),
							": ",
							Convert.ToString(Form1.Timer2Intervall_MIN[i]),
							" < ",
							Convert.ToString(Form1.Timer2Intervall[i]),
							" < ",
							Convert.ToString(Form1.Timer2Intervall_MAX[i]),
							" : ",
							Convert.ToString(Form1.Timer2IntervallAuslesezeit[i]),
							"\r\n"
						});
						zyklusdauer += Form1.Timer2IntervallAuslesezeit[i];
					}
					this.textBox5.Text += "Abfragezyklus: " + Convert.ToString(zyklusdauer) + " ms";
				}
				break;
			}
			// Stores this step's own duration and updates its max and min. Arrays are indexed up
			// to 20, so they need at least 21 entries.
			if (this.DebugModus)
			{
				double schrittdauer = Environment.TickCount - Form1.abfrageZeitpunkt;
				Form1.Timer2Intervall[Form1.abfrageSchritt] = schrittdauer;
				if (Form1.Timer2Intervall[Form1.abfrageSchritt] > Form1.Timer2Intervall_MAX[Form1.abfrageSchritt])
				{
					Form1.Timer2Intervall_MAX[Form1.abfrageSchritt] = schrittdauer;
				}
				if (Form1.Timer2Intervall[Form1.abfrageSchritt] < Form1.Timer2Intervall_MIN[Form1.abfrageSchritt])
				{
					Form1.Timer2Intervall_MIN[Form1.abfrageSchritt] = schrittdauer;
				}
			}
		}

		/// <summary>
		/// Does nothing when called.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Finds which row shows the chosen text. If two rows show the same text, the later row
		/// wins. If none match, the value stays unchanged.
		/// </summary>
		private void cbo_VisualisierungOben_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cbo_VisualisierungOben.Text == this.cbo_Messwert1.Text)
			{
				this.VisualisierungOben = 1;
			}
			if (this.cbo_VisualisierungOben.Text == this.cbo_Messwert2.Text)
			{
				this.VisualisierungOben = 2;
			}
			if (this.cbo_VisualisierungOben.Text == this.cbo_Messwert3.Text)
			{
				this.VisualisierungOben = 3;
			}
			if (this.cbo_VisualisierungOben.Text == this.cbo_Messwert4.Text)
			{
				this.VisualisierungOben = 4;
			}
		}

		/// <summary>
		/// Same matching as the upper box. For example, if rows 2 and 4 show the same text,
		/// VisualisierungUnten becomes 4.
		/// </summary>
		private void cbo_VisualisierungUnten_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cbo_VisualisierungUnten.Text == this.cbo_Messwert1.Text)
			{
				this.VisualisierungUnten = 1;
			}
			if (this.cbo_VisualisierungUnten.Text == this.cbo_Messwert2.Text)
			{
				this.VisualisierungUnten = 2;
			}
			if (this.cbo_VisualisierungUnten.Text == this.cbo_Messwert3.Text)
			{
				this.VisualisierungUnten = 3;
			}
			if (this.cbo_VisualisierungUnten.Text == this.cbo_Messwert4.Text)
			{
				this.VisualisierungUnten = 4;
			}
		}

		/// <summary>
		/// Re-runs the automatic connection setup.
		/// </summary>
		private void btn_VerbindungAktualisieren_Click(object sender, EventArgs e)
		{
			this.VerbindungHerstellenAuto();
		}

		/// <summary>
		/// Export is paused and the cycle timer is stopped so the device queries do not overlap
		/// with cycle traffic. Reading starts again and export is restored only when the
		/// connection check succeeds.
		/// </summary>
		private void btn_GeraetevarianteAktualisieren_Click(object sender, EventArgs e)
		{
			// Clears the label so the queried variant can fill it.
			this.label59.Text = "";
			Thread.Sleep(200);
			// The current export setting is saved so it can be restored after a successful query.
			this.ExportVariableStatus = this.ExportVariable;
			this.ExportVariable = 0;
			this.tmr_Betrieb.Enabled = false;
			this.Verbindungscheck();
			if (this.VerbindungOK == 1)
			{
				this.AbfrageTypKonstante();
				this.AbfrageGeraetevarianteInformation();
				this.AbfrageSperrcode();
				this.AuslesenStarten();
				this.ExportVariable = this.ExportVariableStatus;
				return;
			}
			// On a failed check, "---" marks the missing value. Here the timer is not re-enabled
			// and ExportVariable stays 0.
			this.label59.Text = "---";
		}

		/// <summary>
		/// Follows the same stop, check, query and restart order as the variant button, but only
		/// for the firmware version.
		/// </summary>
		private void btn_FirmwareversionAktualisieren_Click(object sender, EventArgs e)
		{
			this.label61.Text = "";
			Thread.Sleep(200);
			this.ExportVariableStatus = this.ExportVariable;
			this.ExportVariable = 0;
			this.tmr_Betrieb.Enabled = false;
			this.Verbindungscheck();
			if (this.VerbindungOK == 1)
			{
				this.AbfrageFirmwareversion();
				this.AuslesenStarten();
				this.ExportVariable = this.ExportVariableStatus;
				return;
			}
			// On failure the timer stays off and export stays paused, as for the variant button.
			this.label61.Text = "---";
		}

		/// <summary>
		/// Value 1 selects German and 0 selects English, matching the language checks before the
		/// message boxes below.
		/// </summary>
		private void btn_SpracheDeutsch_Click(object sender, EventArgs e)
		{
			this.SprachePCSoftware = 1;
			this.SpracheUmschalten();
		}

		private void btn_SpracheEnglisch_Click(object sender, EventArgs e)
		{
			this.SprachePCSoftware = 0;
			this.SpracheUmschalten();
		}

		/// <summary>
		/// Clears the red highlight as soon as the user edits the field. Other colors are left
		/// alone.
		/// </summary>
		private void txt_Rohrinnendurchmesser_TextChanged(object sender, EventArgs e)
		{
			if (this.label20.ForeColor == Color.Red)
			{
				this.label20.ForeColor = Color.Black;
			}
		}

		private void txt_CWert_TextChanged(object sender, EventArgs e)
		{
			if (this.label12.ForeColor == Color.Red)
			{
				this.label12.ForeColor = Color.Black;
			}
		}

		private void txt_TWert_TextChanged(object sender, EventArgs e)
		{
			if (this.label13.ForeColor == Color.Red)
			{
				this.label13.ForeColor = Color.Black;
			}
		}

		private void txt_Leitungsdruck_TextChanged(object sender, EventArgs e)
		{
			if (this.label17.ForeColor == Color.Red)
			{
				this.label17.ForeColor = Color.Black;
			}
		}

		private void txt_Mittelwertbildung_TextChanged(object sender, EventArgs e)
		{
			if (this.label43.ForeColor == Color.Red)
			{
				this.label43.ForeColor = Color.Black;
			}
		}

		private void txt_Korrekturfaktor_TextChanged(object sender, EventArgs e)
		{
			if (this.label44.ForeColor == Color.Red)
			{
				this.label44.ForeColor = Color.Black;
			}
		}

		/// <summary>
		/// A new sensor type also calls EinAusgrauenKonfiguration(true) for the configuration
		/// controls.
		/// </summary>
		private void cbo_Sensortyp_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.label11.ForeColor = Color.Black;
			Konfig.Sensortyp = this.GetSensorIndex(this.cbo_Sensortyp.Text);
			this.EinAusgrauenKonfiguration(true);
		}

		/// <summary>
		/// Stores the sensor adapter choice as an index in Konfig.
		/// </summary>
		private void cbo_Sensoradapter_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.label22.ForeColor = Color.Black;
			Konfig.Sensoradapter = this.GetTPBVIndex(this.cbo_Sensoradapter.Text);
		}

		/// <summary>
		/// Changing the totalizer assignment changes its units, so EinheitenSetzen runs afterwards.
		/// </summary>
		private void cbo_ZuordnungTotalisator_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.lbl_ZuordnungTotalisator.ForeColor = Color.Black;
			Konfig.ZuordnungTotalisator = this.GetZuordnungIndex(this.cbo_ZuordnungTotalisator.Text);
			this.EinheitenSetzen();
		}

		/// <summary>
		/// The second argument picks what to reset: 1 for min, 2 for max, 255 for the totalizer. It
		/// is sent with the assignment of the Wert shown in that row, then WerteZuruecksetzen runs.
		/// </summary>
		private void btn_Reset_MAX_1_Click(object sender, EventArgs e)
		{
			// Uses the Wert created in step 1 of the read cycle for this row.
			this.MaskResetMinMax(this.Messwert1.GetZuordnung(), 2);
			this.WerteZuruecksetzen();
		}

		private void btn_Reset_MIN_1_Click(object sender, EventArgs e)
		{
			this.MaskResetMinMax(this.Messwert1.GetZuordnung(), 1);
			this.WerteZuruecksetzen();
		}

		private void btn_Reset_MAX_2_Click(object sender, EventArgs e)
		{
			this.MaskResetMinMax(this.Messwert2.GetZuordnung(), 2);
			this.WerteZuruecksetzen();
		}

		private void btn_Reset_MIN_2_Click(object sender, EventArgs e)
		{
			this.MaskResetMinMax(this.Messwert2.GetZuordnung(), 1);
			this.WerteZuruecksetzen();
		}

		private void btn_Reset_MAX_3_Click(object sender, EventArgs e)
		{
			this.MaskResetMinMax(this.Messwert3.GetZuordnung(), 2);
			this.WerteZuruecksetzen();
		}

		private void btn_Reset_MIN_3_Click(object sender, EventArgs e)
		{
			this.MaskResetMinMax(this.Messwert3.GetZuordnung(), 1);
			this.WerteZuruecksetzen();
		}

		private void btn_Reset_MAX_4_Click(object sender, EventArgs e)
		{
			this.MaskResetMinMax(this.Messwert4.GetZuordnung(), 2);
			this.WerteZuruecksetzen();
		}

		private void btn_Reset_MIN_4_Click(object sender, EventArgs e)
		{
			this.MaskResetMinMax(this.Messwert4.GetZuordnung(), 1);
			this.WerteZuruecksetzen();
		}

		/// <summary>
		/// Totalizer reset for row 4, using code 255.
		/// </summary>
		private void btn_Totalisator_Reset_4_Click(object sender, EventArgs e)
		{
			this.MaskResetMinMax(this.Messwert4.GetZuordnung(), 255);
			this.WerteZuruecksetzen();
		}

		private void btn_Totalisator_Reset_3_Click(object sender, EventArgs e)
		{
			this.MaskResetMinMax(this.Messwert3.GetZuordnung(), 255);
			this.WerteZuruecksetzen();
		}

		private void btn_Totalisator_Reset_2_Click(object sender, EventArgs e)
		{
			this.MaskResetMinMax(this.Messwert2.GetZuordnung(), 255);
			this.WerteZuruecksetzen();
		}

		/// <summary>
		/// Totalizer reset for row 1, using code 255.
		/// </summary>
		private void btn_Totalisator_Reset_1_Click(object sender, EventArgs e)
		{
			this.MaskResetMinMax(this.Messwert1.GetZuordnung(), 255);
			this.WerteZuruecksetzen();
		}

		/// <summary>
		/// While connected, this repeats every 2 seconds and shows the pass count in label3. It
		/// stops once VerbindungOK becomes 0 or the window is closed.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			// Counts completed passes for label3.
			int durchlauf = 0;
			if (this.VerbindungOK != 0)
			{
				for (;;)
				{
					// A pass configures only if the connection check succeeds and the plausibility
					// check returns 0. Otherwise it just waits and repeats.
					if (this.Verbindungscheck() && this.Plausibilitaetscheck() == 0)
					{
						// Both the device variant and the type constant of the loaded
						// configuration must match the connected device.
						if (this.GeraetevarianteGeladen == this.GeraetevarianteVerbunden && this.TypKonstanteGeladen == this.TypKonstanteVerbunden)
						{
							// A non-zero heating result blocks configuration. The notice is
							// repeated on every pass until heating ends.
							if (this.AbfragenHeizphase() != 0)
							{
								if (this.SprachePCSoftware != 0)
								{
									MessageBox.Show("Eine Konfiguration des Gerätes ist erst nach Beendigung der Heizphase möglich", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								}
								if (this.SprachePCSoftware == 0)
								{
									MessageBox.Show("Configuration of the device is not possible until heating up is finished", "Please note", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								}
							}
							else
							{
								this.PINokay = 0;
								// Sperrcode 10055 grants access directly. Any other code shows the
								// PIN dialog, and PINokay stays 0 unless that dialog changes it.
								if (this.abgefragterSperrcode == 10055)
								{
									this.PINokay = 1;
								}
								else
								{
									this.PinManagerInstance.groupBox1.Visible = false;
									this.PinManagerInstance.groupBox2.Visible = true;
									this.PinManagerInstance.ShowDialog();
								}
								// Writes the configuration with the cycle timer stopped and export
								// paused. It then restarts reading and restores the saved export
								// setting.
								if (this.PINokay == 1)
								{
									this.ExportVariableStatus = this.ExportVariable;
									this.ExportVariable = 0;
									this.tmr_Betrieb.Enabled = false;
									this.KonfigurationSetzen();
									this.AuslesenStarten();
									this.ExportVariable = this.ExportVariableStatus;
								}
							}
						}
						else
						{
							// This mismatch notice is repeated every pass for as long as the
							// mismatch remains.
							if (this.SprachePCSoftware != 0)
							{
								MessageBox.Show("Die ausgewählte Konfiguration passt nicht zum angeschlossenen Gerät. Die Konfiguration des Geräts ist deshalb nicht möglich.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							}
							if (this.SprachePCSoftware == 0)
							{
								MessageBox.Show("The selected configuration does not match the connected device. The configuration of the device is therefore not possible.", "Please note", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							}
						}
					}
					// The two seconds pass in short steps that let the window handle its messages,
					// so label3 repaints and the window stays usable while the loop runs.
					for (int i = 0; i < 20 && !this.IsDisposed; i++)
					{
						Application.DoEvents();
						Thread.Sleep(100);
					}
					// The count rises after every pass, whether or not configuration ran.
					durchlauf++;
					this.label3.Text = Convert.ToString(durchlauf);
					// The loop checks only after the wait, so a pass in progress always finishes
					// first.
					if (this.VerbindungOK == 0 || this.IsDisposed)
					{
						break;
					}
				}
			}
		}
	}
}
