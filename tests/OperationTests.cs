/*
 * Exercises the operating, export, visualisation and debug parts of Form1 against SensorStandIn. A
 * test selects a tab, lets App run readout cycles, and checks labels, buttons, static arrays,
 * files and the timer. Shown values are parsed back to numbers in German format, so minimum,
 * maximum and totalizer can be compared across cycles. Several tests dispose the SensorStandIn
 * while the App lives on, to see how the form acts when the connection ends or another device
 * appears on refresh.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ProjektXPCSoftware.Tests
{
    public class OperationTests
    {
        /// <summary>
        /// Takes the text before the first space, the number without its unit, and parses it with
        /// German rules, where a comma is the decimal separator. For example, "12,5  Nm³/h" gives
        /// 12.5.
        /// </summary>
        private static double Number(Label label) => double.Parse(label.Text.Split(' ')[0], new CultureInfo("de-DE"));

        [Fact]
        public void Betrieb_ShowsFourValuesWithUnitsOutputStatusAndLastError()
        {
            using (var sensor = new SensorStandIn("--fehler", "30"))
            using (var app = new App())
            {
                // With error option 30 and the operating tab selected, one cycle must show the
                // four values. Each value is followed by two spaces and its default unit.
                app.Form.tabControl1.SelectedTab = app.Form.tabPage3;
                app.Cycles(1);
                Assert.EndsWith("  Nm³/h", app.Form.lbl_Messwert1.Text);
                Assert.EndsWith("  Nm/s", app.Form.lbl_Messwert2.Text);
                Assert.EndsWith("  °C", app.Form.lbl_Messwert3.Text);
                Assert.EndsWith("  Nm³", app.Form.lbl_Messwert4.Text);
                // The current flow must lie between the shown minimum and maximum, with 3 of slack
                // on either side.
                Assert.InRange(Number(app.Form.lbl_Messwert1), Number(app.Form.lbl_Messwert1_MIN) - 3, Number(app.Form.lbl_Messwert1_MAX) + 3);
                // The totalizer has a reset button but no minimum reset.
                Assert.True(app.Form.btn_Totalisator_Reset_4.Visible);
                Assert.False(app.Form.btn_Reset_MIN_4.Visible);
                // Label order: output assignments and states, the error output's assignment and
                // level, then the last error number and its text.
                Assert.Equal(new[] { "Normvolumenstrom", "Kontakt geschlossen", "Temperatur", "Kontakt offen", "Alle Fehler", "Low (Aus)", "Fehler Nr. 30", "Durchfluss zu hoch" },
                    new[] { app.Form.label88, app.Form.label89, app.Form.label91, app.Form.label90, app.Form.label99, app.Form.label98, app.Form.label109, app.Form.label108 }.Select(l => l.Text));
                // The total must grow from one cycle to the next.
                double total = Number(app.Form.lbl_Messwert4);
                app.Cycles(1);
                Assert.True(Number(app.Form.lbl_Messwert4) > total);
                // A device whose error memory is empty again shows no error.
                sensor.Dispose();
                using (new SensorStandIn())
                {
                    app.Click(app.Form.btn_VerbindungAktualisieren);
                    app.Cycles(1);
                    Assert.Equal(new[] { "kein Fehler", "Fehlerspeicher leer" }, new[] { app.Form.label109.Text, app.Form.label108.Text });
                }
            }
        }

        [Fact]
        public void ResetButtons_ResetWhatTheyName()
        {
            using (new SensorStandIn())
            using (var app = new App())
            {
                app.Form.tabControl1.SelectedTab = app.Form.tabPage3;
                app.Cycles(1);
                // The stand-in's flow starts at 50 and rises, its temperature starts at 21,0 and rises.
                Assert.True(Number(app.Form.lbl_Messwert1_MIN) < 51);
                // After the flow minimum is reset, it follows the rising flow above 52. The
                // temperature minimum stays below 21.5, untouched.
                app.Click(app.Form.btn_Reset_MIN_1);
                app.Cycles(1);
                Assert.True(Number(app.Form.lbl_Messwert1_MIN) > 52);
                Assert.True(Number(app.Form.lbl_Messwert3_MIN) < 21.5);
                double total = Number(app.Form.lbl_Messwert4);
                // The totalizer reset must drop the total below its last reading.
                app.Click(app.Form.btn_Totalisator_Reset_4);
                app.Cycles(1);
                Assert.True(Number(app.Form.lbl_Messwert4) < total);
                // button24 resets the temperature minimum, which then rises above 21.5 on the next
                // cycle.
                app.Click(app.Form.button24);
                app.Cycles(1);
                Assert.True(Number(app.Form.lbl_Messwert3_MIN) > 21.5);
            }
        }

        [Fact]
        public void MaskResetMinMax_SelectsQuantityAndKind()
        {
            using (var app = new App())
            {
                // Quantity 5 sets 0x20 in Byte3, quantity 10 sets 0x04 in Byte2, and 0xFF sets
                // every bit in both. The second argument lands in Byte4 unchanged.
                app.Form.MaskResetMinMax(5, 1);
                Assert.Equal(new byte[] { 0x00, 0x20, 1 }, new[] { app.Form.WerteZuruecksetzenByte2, app.Form.WerteZuruecksetzenByte3, app.Form.WerteZuruecksetzenByte4 });
                app.Form.MaskResetMinMax(10, 255);
                Assert.Equal(new byte[] { 0x04, 0x00, 255 }, new[] { app.Form.WerteZuruecksetzenByte2, app.Form.WerteZuruecksetzenByte3, app.Form.WerteZuruecksetzenByte4 });
                app.Form.MaskResetMinMax(0xFF, 0);
                Assert.Equal(new byte[] { 0xFF, 0xFF, 0 }, new[] { app.Form.WerteZuruecksetzenByte2, app.Form.WerteZuruecksetzenByte3, app.Form.WerteZuruecksetzenByte4 });
            }
        }

        [Fact]
        public void LowFlowSuppression_IsSetOnTheDeviceAndLocksTheZeroPoint()
        {
            using (new SensorStandIn())
            using (var app = new App())
            {
                app.Form.tabControl1.SelectedTab = app.Form.tabPage3;
                // Suppression starts disabled, with zero adjustment (button23) enabled. Choosing 5
                // % in the combo alone, with no click, must store 5, update both captions and
                // disable button23.
                Assert.Equal("Deaktiviert", app.Form.label96.Text);
                Assert.True(app.Form.button23.Enabled);
                app.Form.cbo_Schleichmengenunterdrueckung.Text = "5 %";
                Assert.Equal(5, app.Form.EinstellungSchleichmenge);
                Assert.Equal("5 %", app.Form.label96.Text);
                Assert.Equal("vom Messbereichsendwert", app.Form.label95.Text);
                Assert.False(app.Form.button23.Enabled);
            }
        }

        [Fact]
        public void ZeroPointAdjustment_SucceedsOnlyAfterHeating()
        {
            using (new SensorStandIn())
            using (var app = new App())
            {
                // Outside the heating phase the zero adjustment reports success. With the heating
                // option, a second App gets a notice instead.
                app.Click(app.Form.button23);
                Assert.Equal(new[] { "Nullpunktabgleich: Nullpunktabgleich wurde erfolgreich durchgeführt" }, app.Messages);
            }
            using (new SensorStandIn("--heizphase", "1"))
            using (var app = new App())
            {
                app.Click(app.Form.button23);
                Assert.Equal(new[] { "Hinweis: Diese Aktion ist erst nach Beendigung der Heizphase möglich" }, app.Messages);
            }
        }

        [Fact]
        public void ReadoutInterval_SetsTheTimerOrRefusesTheValue()
        {
            using (var app = new App())
            {
                // Entering 10 shows 10 in label139 while the timer interval stays 500.
                app.Form.textBox16.Text = "10";
                Assert.Equal(500, app.Form.tmr_Betrieb.Interval);
                Assert.Equal("10", app.Form.label139.Text);
                app.Form.textBox16.Text = "0";
                // The refusal is asserted only after App.Pump(300), so it need not arrive within
                // the text change itself. The interval keeps 500 and the text turns red.
                App.Pump(300);
                Assert.Equal(new[] { "Hinweis: Ausleseintervall wurde nicht gesetzt. Das Ausleseintervall muss zwischen 1 und 100000 Sekunden betragen." }, app.Messages);
                Assert.Equal(500, app.Form.tmr_Betrieb.Interval);
                Assert.Equal(System.Drawing.Color.Red, app.Form.textBox16.ForeColor);
            }
        }

        [Fact]
        public void CsvExport_WritesHeaderAndOneRowACycleUntilStopped()
        {
            string file = Path.Combine(Path.GetTempPath(), "export-test.csv");
            File.Delete(file);
            using (new SensorStandIn())
            using (var app = new App())
            {
                app.Form.tabControl1.SelectedTab = app.Form.tabPage3;
                app.Cycles(1);
                // Setting FileName on saveFileDialog2 gives the export its target path.
                app.Field<SaveFileDialog>("saveFileDialog2").FileName = file;
                app.Click(app.Form.btn_ExportStarten);
                // Starting sets ExportVariable to 1 and locks the value selection while exporting.
                Assert.Equal(1, app.Form.ExportVariable);
                Assert.False(app.Form.cbo_Messwert1.Enabled);
                app.Cycles(1);
                string[] lines = File.ReadAllLines(file, Encoding.BigEndianUnicode);
                Assert.Equal("CSV Export", lines[1]);
                Assert.StartsWith("Datum;Zeit;Normvolumenstrom in Nm³/h;Normgeschwindigkeit in Nm/s;Temperatur in °C;Totalisator in Nm³;MIN Normvolumenstrom", lines[3]);
                Assert.EndsWith(";Kontakt geschlossen;Kontakt offen;High (Ein);kein Fehler", lines.Last());
                // A status without text stays an empty cell under its heading.
                app.Form.label90.Text = "";
                app.Cycles(1);
                lines = File.ReadAllLines(file, Encoding.BigEndianUnicode);
                Assert.Equal(lines[3].Split(';').Length, lines.Last().Split(';').Length);
                Assert.EndsWith(";Kontakt geschlossen;;High (Ein);kein Fehler", lines.Last());
                app.Click(app.Form.btn_ExportBeenden);
                Assert.Equal(0, app.Form.ExportVariable);
                // After stopping, ExportVariable is 0 and a further cycle must add no rows.
                int rows = File.ReadAllLines(file, Encoding.BigEndianUnicode).Length;
                app.Cycles(1);
                Assert.Equal(rows, File.ReadAllLines(file, Encoding.BigEndianUnicode).Length);
            }
        }

        [Fact]
        public void Visualisierung_DrawsTheChosenValuesAndResetsThem()
        {
            using (new SensorStandIn())
            using (var app = new App())
            {
                app.Form.tabControl1.SelectedTab = app.Form.tabPage4;
                // Index 0 on top and 2 below choose standard volume flow and temperature, as the
                // unit captions confirm.
                app.Form.cbo_VisualisierungOben.SelectedIndex = 0;
                app.Form.cbo_VisualisierungUnten.SelectedIndex = 2;
                app.Cycles(1);
                // After one cycle each series holds 49 points. Element 49 of the static
                // temperature buffer lies between 18 and 24.
                Assert.Equal(49, app.Form.chart1.Series[0].Points.Count);
                Assert.Equal(49, app.Form.chart1.Series[1].Points.Count);
                Assert.Equal("Nm³/h", app.Form.label113.Text);
                Assert.Equal("°C", app.Form.label114.Text);
                Assert.InRange(Form1.VisualisierungMesswert3[49], 18, 24);
                // The buffers are static on Form1, so they are read through the type. button25
                // zeroes the top buffer from element 1 on and leaves the temperature buffer;
                // button26 then zeroes that one.
                app.Click(app.Form.button25);
                Assert.All(Form1.VisualisierungMesswert1.Skip(1), v => Assert.Equal(0, v));
                Assert.InRange(Form1.VisualisierungMesswert3[49], 18, 24);
                app.Click(app.Form.button26);
                Assert.All(Form1.VisualisierungMesswert3.Skip(1), v => Assert.Equal(0, v));
            }
        }

        [Fact]
        public void DebugMode_ShowsReportTimingAndRunsTheWriteLoopUntilTheConnectionEnds()
        {
            using (var sensor = new SensorStandIn("--heizphase", "1"))
            using (var app = new App(debug: true))
            {
                // Debug mode with heating: the report in textBox1 names the medium, and after a
                // cycle textBox5 shows the query cycle timing.
                app.Click(app.Form.btn_Sensor_PC);
                app.Click(app.Form.btn_Werkseinstellungen);
                app.Click(app.Form.btn_Debug);
                Assert.True(app.Form.btn_Debug.Visible);
                Assert.Contains("Medium:", app.Field<TextBox>("textBox1").Text);
                app.Cycles(1);
                Assert.Contains("Abfragezyklus:", app.Field<TextBox>("textBox5").Text);
                // button1 runs the write loop until the connection ends, so a thread disposes the
                // SensorStandIn after 3 seconds. Afterwards the heating notice, a non-zero label3
                // and VerbindungOK 0 are expected.
                new Thread(() => { Thread.Sleep(3000); sensor.Dispose(); }).Start();
                app.Click(app.Form.button1);
                Assert.Contains("Hinweis: Eine Konfiguration des Gerätes ist erst nach Beendigung der Heizphase möglich", app.Messages);
                Assert.NotEqual("0", app.Form.label3.Text);
                Assert.Equal(0, app.Form.VerbindungOK);
            }
            // Writing, the loop lets the window count its passes while the sensor is still there.
            using (var sensor = new SensorStandIn())
            using (var app = new App(debug: true))
            {
                app.Click(app.Form.btn_Sensor_PC);
                app.Click(app.Form.btn_Werkseinstellungen);
                string counted = null;
                // This WinForms timer ticks on the UI thread during button1's loop. The first tick
                // that sees a counted pass and a live connection records label3 and disposes the
                // sensor, so exactly one pass must be counted.
                var watch = new System.Windows.Forms.Timer { Interval = 200 };
                watch.Tick += delegate
                {
                    if (counted == null && app.Form.label3.Text != "0" && app.Form.VerbindungOK == 1)
                    {
                        counted = app.Form.label3.Text;
                        sensor.Dispose();
                    }
                };
                watch.Start();
                // A background thread disposes the sensor after 20 seconds in case the watch never
                // fires, so button1 still returns.
                new Thread(() => { Thread.Sleep(20000); sensor.Dispose(); }) { IsBackground = true }.Start();
                app.Click(app.Form.button1);
                watch.Dispose();
                Assert.Equal("1", counted);
                Assert.Equal(0, app.Form.VerbindungOK);
            }
        }
    }
}
