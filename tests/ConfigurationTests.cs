/*
 * Drives the configuration tab of Form1 through App and SensorStandIn. Each test starts a
 * SensorStandIn, sometimes with options, and opens an App around the form. It then clicks the
 * form's buttons and checks field texts, label colours, recorded messages and the values loaded
 * from the device. Most tests first read the device and apply factory settings. They then change
 * fields and check the plausibility check, the write to the sensor, the PIN handling, or saving
 * and loading a file. Field texts are collected in a fixed control order, so the whole tab can be
 * compared as a string array before and after a round trip.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace ProjektXPCSoftware.Tests
{
    public class ConfigurationTests
    {
        /// <summary>Texts of every field on the configuration tab, in control order.</summary>
        private static string[] Fields(Form1 form) =>
            Controls(form.tabPage2).Where(c => c is ComboBox || c is TextBox).Select(c => c.Name + "=" + c.Text).ToArray();

        /// <summary>
        /// Flattens the control tree depth first, each control before its own children. Fields
        /// therefore returns the same order every time, and two snapshots of the tab can be
        /// compared element by element.
        /// </summary>
        private static Control[] Controls(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => Controls(c).Prepend(c)).ToArray();

        /// <summary>
        /// Finds a named instance field, public or not, by reflection, casts its value to TextBox
        /// and sets the text. This lets a test reach a text box by a name held in a string.
        /// </summary>
        private static void Set(object owner, string textBox, string text) =>
            ((TextBox)owner.GetType().GetField(textBox, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner)).Text = text;

        /// <summary>
        /// Reads the device first, then applies factory settings. The tests that call this expect a
        /// complete form that passes the plausibility check and can be written without any message.
        /// </summary>
        private static void ReadThenFactorySettings(App app)
        {
            app.Click(app.Form.btn_Sensor_PC);
            app.Click(app.Form.btn_Werkseinstellungen);
        }

        [Fact]
        public void SensorToPc_ReadsTheDevicesConfiguration()
        {
            // With the type constant option set to 1, one read must enable writing back and fill
            // units and assignments. It must also record type constant 1 and device variant 4.
            using (new SensorStandIn("--typkonstante", "1"))
            using (var app = new App())
            {
                app.Click(app.Form.btn_Sensor_PC);
                Assert.True(app.Form.btn_PC_Sensor.Enabled);
                Assert.Equal("Nm³/h", app.Form.cbo_Normvolumenstrom.Text);
                Assert.Equal("kg", app.Form.cbo_Masse.Text);
                Assert.Equal("Normvolumen", app.Form.cbo_ZuordnungTotalisator.Text);
                Assert.Equal("Temperatur", app.Form.cbo_Schaltausgang2_Zuordnung.Text);
                Assert.Equal("Alle Fehler", app.Form.comboBox21.Text);
                // The caption of switch point 1 carries Nm³/h, the same unit the standard volume
                // flow combo shows above.
                Assert.Equal("Schaltpunkt in Nm³/h", app.Form.lbl_Schaltausgang1_Schaltpunkt.Text);
                Assert.Equal(1, app.Form.TypKonstanteGeladen);
                Assert.Equal(4, app.Form.GeraetevarianteGeladen);
            }
        }

        [Fact]
        public void Plausibilitaetscheck_ReportsEmptyFieldsInOneMessage()
        {
            using (new SensorStandIn())
            using (var app = new App())
            {
                app.Click(app.Form.btn_Sensor_PC);
                // An emptied correction factor alone must fail the check with exactly one message.
                // It must turn label44 and label14 red; label44 turns green on success in a later
                // test.
                app.Form.txt_Korrekturfaktor.Text = "";
                app.Click(app.Form.btn_Plausibilitaetscheck);
                Assert.Equal(new[] { "Plausibilitätscheck abgeschlossen: Plausibilitätscheck: Die Konfiguration muss komplett ausgefüllt sein. Leere Felder sind nicht erlaubt." }, app.Messages);
                Assert.Equal(Color.Red, app.Form.label44.ForeColor);
                Assert.Equal(Color.Red, app.Form.label14.ForeColor);
            }
        }

        /// <summary>
        /// Each row breaks one field of an otherwise factory-set form and expects one message
        /// containing the given text. The switch point row is matched only up to the lower bound,
        /// so the test fixes no upper bound. The last row sets the start value of the flow analog
        /// output to 100,0 so it is no longer below the end value.
        /// </summary>
        [Theory]
        [InlineData("txt_Korrekturfaktor", "abc", "Als Korrekturfaktor dürfen nur Zahlen eingetragen werden.")]
        [InlineData("txt_Korrekturfaktor", "25", "Als Korrekturfaktor dürfen nur Werte zwischen 0,001 und 20,000 eingetragen werden.")]
        [InlineData("txt_Mittelwertbildung", "1,5", "Als Mittelwertbildung dürfen nur ganze Zahlen eingetragen werden.")]
        [InlineData("txt_Schaltausgang1_Schaltpunkt", "-1", "Der Wert für Schaltausgang 1 Schaltpunkt liegt außerhalb des zulässigen Bereichs (0 bis ")]
        [InlineData("txt_AnaOut_Stroemung_Anfangswert", "100,0", "Der Endwert des Analogausgangs Strömung muss größer sein als der Anfangswert.")]
        public void Plausibilitaetscheck_NamesTheFirstFaultOfItsKind(string field, string text, string message)
        {
            using (new SensorStandIn())
            using (var app = new App())
            {
                ReadThenFactorySettings(app);
                // Set is used because the field arrives as a name in the row data.
                Set(app.Form, field, text);
                app.Click(app.Form.btn_Plausibilitaetscheck);
                Assert.Single(app.Messages);
                Assert.Contains(message, app.Messages[0]);
            }
        }

        [Fact]
        public void Plausibilitaetscheck_EmptyBeatsFormat_RoundsAndNotesOperatingQuantities()
        {
            using (new SensorStandIn())
            using (var app = new App())
            {
                ReadThenFactorySettings(app);
                // A non-numeric factor together with an empty field must yield only the
                // empty-field message. The emptiness rule wins, and the format fault is not
                // reported as well.
                app.Form.txt_Korrekturfaktor.Text = "abc";
                app.Form.txt_Mittelwertbildung.Text = "";
                app.Click(app.Form.btn_Plausibilitaetscheck);
                Assert.EndsWith("Leere Felder sind nicht erlaubt.", app.Messages.Single());

                app.Messages.Clear();
                app.Form.txt_Mittelwertbildung.Text = "1";
                // Second pass: 1,0004 must be rounded to three decimals and written back as 1,000.
                // Assigning switch output 1 to operating volume flow must add a note on
                // Betriebsgrößen to the single success message.
                app.Form.txt_Korrekturfaktor.Text = "1,0004";
                app.Form.cbo_Schaltausgang1_Zuordnung.Text = "Betriebsvolumenstr.";
                app.Click(app.Form.btn_Plausibilitaetscheck);
                Assert.Equal("1,000", app.Form.txt_Korrekturfaktor.Text);
                Assert.Equal(Color.Green, app.Form.label44.ForeColor);
                Assert.Contains("erfolgreich abgeschlossen", app.Messages.Single());
                Assert.Contains("Betriebsgrößen", app.Messages.Single());
            }
        }
    
        [Fact]
        public void PcToSensor_WritesTheFormAndSensorToPcReadsItBack()
        {
            using (new SensorStandIn())
            using (var app = new App())
            {
                ReadThenFactorySettings(app);
                app.Form.txt_Korrekturfaktor.Text = "1,234";
                // The snapshot is taken after the edit and before the write. Clearing the form
                // between write and read makes sure the compared texts came back from the device.
                string[] written = Fields(app.Form);
                app.Click(app.Form.btn_PC_Sensor);
                app.Click(app.Form.btn_Loeschen);
                Assert.Equal("", app.Form.txt_Korrekturfaktor.Text);
                app.Click(app.Form.btn_Sensor_PC);
                Assert.Equal(written, Fields(app.Form));
                Assert.Empty(app.Messages);
            }
        }

        [Fact]
        public void Rounding_IsHalfAwayFromZero_AndCelsiusConvertsToKelvinAndFahrenheit()
        {
            using (var app = new App())
            {
                // 0.1448 rounds down to 0.14, 2.345 up to 2.35, and -1.25 to -1.3 rather than the
                // even -1.2. Halves therefore go away from zero on both signs.
                Assert.Equal(0.14, app.Form.MyRound(0.1448, 2));
                Assert.Equal(2.35, app.Form.MyRound(2.345, 2));
                Assert.Equal(-1.3, app.Form.MyRound(-1.25, 1));
                // From Celsius (1) to Kelvin (2): 20 + 273.15 = 293.15, shown as 293.2. To
                // Fahrenheit (3): 20 × 1.8 + 32 = 68, and -23.5 × 1.8 + 32 = -10.3.
                Assert.Equal(293.2, app.Form.UmrechnungTemperatur(1, 2, 20));
                Assert.Equal(68, app.Form.UmrechnungTemperatur(1, 3, 20));
                Assert.Equal(-10.3, app.Form.UmrechnungTemperatur(1, 3, -23.5));
            }
        }

        [Fact]
        public void Units_GoOutTwoToAByteAndComeBackInTheOperatingTab()
        {
            using (new SensorStandIn())
            using (var app = new App())
            {
                ReadThenFactorySettings(app);
                // Changes four units and the line pressure on a factory-set form, then writes
                // without any message expected.
                app.Form.cbo_Normvolumenstrom.Text = "Nl/min";
                app.Form.cbo_Betriebsvolumenstrom.Text = "l/min";
                app.Form.cbo_Temperatur.Text = "°F";
                app.Form.cbo_Druck.Text = "MPa abs.";
                app.Form.txt_Leitungsdruck.Text = "0,25";
                app.Click(app.Form.btn_PC_Sensor);
                Assert.Empty(app.Messages);
                // Elements 1 to 9 and element 15 of the static EinheitenBetrieb must hold these
                // exact bytes after the write.
                Assert.Equal(new byte[] { 5, 1, 7, 5, 2, 6, 4, 1, 2 }, Form1.EinheitenBetrieb.Skip(1).Take(9));
                Assert.Equal(2, Form1.EinheitenBetrieb[15]);
                app.Click(app.Form.btn_Loeschen);
                app.Click(app.Form.btn_Sensor_PC);
                // Read back after clearing, the pressure unit and line pressure return, and
                // label17's caption names that unit.
                Assert.Equal("MPa abs.", app.Form.cbo_Druck.Text);
                Assert.Equal("0,25", app.Form.txt_Leitungsdruck.Text);
                Assert.Equal("Leitungsdruck in MPa abs.", app.Form.label17.Text);
            }
        }

        [Fact]
        public void PcToSensor_IsRefusedWhileHeating()
        {
            using (new SensorStandIn("--heizphase", "1"))
            using (var app = new App())
            {
                ReadThenFactorySettings(app);
                // The heating option makes the write refuse with one notice. The read then shows
                // 0,000, not the factory 1,000, so nothing reached the device.
                app.Click(app.Form.btn_PC_Sensor);
                Assert.Equal(new[] { "Hinweis: Eine Konfiguration des Gerätes ist erst nach Beendigung der Heizphase möglich" }, app.Messages);
                app.Click(app.Form.btn_Sensor_PC);
                Assert.Equal("0,000", app.Form.txt_Korrekturfaktor.Text);
            }
        }

        [Fact]
        public void PcToSensor_IsRefusedForAConfigurationOfAnotherDevice()
        {
            // One App outlives two SensorStandIn instances. The form is configured against the
            // default device, then reconnected by refresh to a device with type constant 1.
            using (var app = new App())
            {
                using (new SensorStandIn())
                {
                    app.Click(app.Form.btn_VerbindungAktualisieren);
                    ReadThenFactorySettings(app);
                }
                using (new SensorStandIn("--typkonstante", "1"))
                {
                    app.Click(app.Form.btn_VerbindungAktualisieren);
                    // Drops whatever the refresh reported, so only the refusal is compared.
                    app.Messages.Clear();
                    app.Click(app.Form.btn_PC_Sensor);
                    Assert.Equal(new[] { "Hinweis: Die ausgewählte Konfiguration passt nicht zum angeschlossenen Gerät. Die Konfiguration des Geräts ist deshalb nicht möglich." }, app.Messages);
                }
            }
        }

        [Fact]
        public void PinManager_SetsChecksAndRemovesThePin()
        {
            using (new SensorStandIn())
            using (var app = new App())
            {
                // Before any PIN is set, the queried lock code reads 10055; the same value returns
                // after the protection is removed.
                Assert.Equal(10055u, app.Form.abgefragterSperrcode);
                // A refused PIN lets the readout go on.
                app.OnPin = pin =>
                {
                    // OnPin runs against the PIN window that btn_PinManager opens. 12345 is
                    // refused because only 0 to 9999 is allowed, and the readout timer must still
                    // be running afterwards.
                    Set(pin, "textBox18", "12345");
                    pin.btn_PinManagerSetzen.PerformClick();
                    pin.Close();
                };
                app.Click(app.Form.btn_PinManager);
                Assert.Equal(new[] { "PIN ungültig: PIN ungültig. Es sind nur Zahlen zwischen 0 und 9999 zulässig." }, app.Messages);
                Assert.True(app.Form.tmr_Betrieb.Enabled);

                app.Messages.Clear();
                app.OnPin = pin =>
                {
                    // With no PIN stored, setting is enabled. After 1234 is set, a connection
                    // refresh must read it back as the queried lock code.
                    Assert.True(pin.btn_PinManagerSetzen.Enabled);
                    Set(pin, "textBox18", "1234");
                    pin.btn_PinManagerSetzen.PerformClick();
                    pin.Close();
                };
                app.Click(app.Form.btn_PinManager);
                Assert.StartsWith("PIN Information: Die Konfiguration des angeschlossenen Sensors ist zukünftig durch die eingegebene PIN geschützt.", app.Messages.Single());
                app.Click(app.Form.btn_VerbindungAktualisieren);
                Assert.Equal(1234u, app.Form.abgefragterSperrcode);

                app.Messages.Clear();
                app.OnPin = pin =>
                {
                    // With a PIN stored, setting is disabled and removal stays disabled until a
                    // check succeeds. The wrong 4321 leaves it off and gives the only message; the
                    // right 1234 enables it.
                    Assert.False(pin.btn_PinManagerSetzen.Enabled);
                    Set(pin, "textBox17", "4321");
                    pin.btn_PinManagerPruefen.PerformClick();
                    Assert.False(pin.btn_PinManagerSchutzAufheben.Enabled);
                    Set(pin, "textBox17", "1234");
                    pin.btn_PinManagerPruefen.PerformClick();
                    pin.btn_PinManagerSchutzAufheben.PerformClick();
                    pin.Close();
                };
                app.Click(app.Form.btn_PinManager);
                Assert.Equal(new[] { "PIN ungültig: Die eingegebene PIN ist ungültig." }, app.Messages);
                app.Click(app.Form.btn_VerbindungAktualisieren);
                Assert.Equal(10055u, app.Form.abgefragterSperrcode);
            }
        }

        [Fact]
        public void PcToSensor_AsksForThePinAndWritesOnlyWithTheRightOne()
        {
            using (new SensorStandIn())
            using (var app = new App())
            {
                ReadThenFactorySettings(app);
                // Stores PIN 1234 on the form directly, without the PIN manager window, so the
                // next write has to ask for it.
                app.Form.eingegebenerSperrcode = 1234;
                app.Form.SetzenSperrcode();
                app.Form.txt_Korrekturfaktor.Text = "2,000";
                app.OnPin = pin =>
                {
                    // The write asks through the PIN window. 9999 fails and produces the only
                    // notice, while with 1234 the write goes through and 2,000 is read back after
                    // clearing.
                    pin.textBox19.Text = "9999";
                    pin.btn_PinAbfragePruefen.PerformClick();
                };
                app.Click(app.Form.btn_PC_Sensor);
                Assert.Equal(new[] { "Hinweis: Die eingegebene PIN ist nicht korrekt." }, app.Messages);
                app.OnPin = pin =>
                {
                    pin.textBox19.Text = "1234";
                    pin.btn_PinAbfragePruefen.PerformClick();
                };
                app.Click(app.Form.btn_PC_Sensor);
                app.Click(app.Form.btn_Loeschen);
                app.Click(app.Form.btn_Sensor_PC);
                Assert.Equal("2,000", app.Form.txt_Korrekturfaktor.Text);
            }
        }

        [Fact]
        public void DeleteAll_EmptiesAndFactorySettings_FillTheEnabledFields()
        {
            using (new SensorStandIn())
            using (var app = new App())
            {
                ReadThenFactorySettings(app);
                // Factory settings fill the correction factor, medium and sensor adapter but leave
                // txt_CWert empty. The temperature end caption uses °C.
                Assert.Equal("1,000", app.Form.txt_Korrekturfaktor.Text);
                Assert.Equal("Luft", app.Form.cbo_Medium.Text);
                Assert.Equal("TP/BV-03... (DN25)", app.Form.cbo_Sensoradapter.Text);
                Assert.Equal("", app.Form.txt_CWert.Text);
                Assert.Equal("Endwert in °C", app.Form.lbl_AnaOut_Temperatur_Endwert.Text);
                app.Click(app.Form.btn_Loeschen);
                // The temperature output keeps its only assignment.
                Assert.All(Fields(app.Form).Where(f => !f.StartsWith("cbo_AnaOut_Temperatur_Zuordnung")), f => Assert.EndsWith("=", f));
            }
        }

        [Fact]
        public void SaveAndLoad_KeepTheConfigurationInTheFile()
        {
            string file = Path.Combine(Path.GetTempPath(), "konfiguration-test.txt");
            // The fixed temp path is deleted first, so the save writes a fresh file.
            File.Delete(file);
            using (new SensorStandIn())
            using (var app = new App())
            {
                ReadThenFactorySettings(app);
                app.Form.txt_Korrekturfaktor.Text = "1,234";
                app.Form.cbo_Medium.Text = "Argon";
                string[] saved = Fields(app.Form);
                // Setting FileName on the dialog through App.Field gives the save button its
                // target path.
                app.Field<SaveFileDialog>("saveFileDialog1").FileName = file;
                app.Click(app.Form.btn_Speichern);
                // Each message is compared from two characters past its first colon, which drops
                // the title and separator.
                Assert.Equal(new[] { "Konfiguration erfolgreich gespeichert" }, app.Messages.Select(m => m.Substring(m.IndexOf(':') + 2)));
                string[] lines = File.ReadAllLines(file);
                // The file alternates name lines and value lines. It opens with firmware version
                // and device variant, and Argon is stored as 5, a number rather than its name.
                Assert.Equal(new[] { "Firmwareversion", "230216", "Gerätevariante", "4" }, lines.Take(4));
                Assert.Equal("5", lines[lines.ToList().IndexOf("Medium") + 1]);

                app.Click(app.Form.btn_Loeschen);
                app.Field<OpenFileDialog>("openFileDialog1").FileName = file;
                app.Click(app.Form.btn_Laden);
                // Mono disables the window while the file dialog is open, so the adapter, which
                // InitialisierungTexte fills only while it is enabled, stays empty here.
                Assert.Equal(saved.Where(f => !f.StartsWith("cbo_Sensoradapter")), Fields(app.Form).Where(f => !f.StartsWith("cbo_Sensoradapter")));

                // Written to the sensor and read back, the file's values come back.
                app.Form.cbo_Sensoradapter.Text = "TP/BV-03... (DN25)";
                app.Click(app.Form.btn_PC_Sensor);
                app.Click(app.Form.btn_Loeschen);
                app.Click(app.Form.btn_Sensor_PC);
                Assert.Equal(saved, Fields(app.Form));
            }
        }

        [Fact]
        public void Load_ReadsTheOlderFileFormat()
        {
            string file = Path.Combine(Path.GetTempPath(), "konfiguration-alt.txt");
            // The older format holds names and texts instead of numbers, under labels such as
            // Einheit Volumenstrom. It is written as UTF-8 so the umlauts read back.
            File.WriteAllLines(file, new[] { "Gerätevariante", "CA kompakt Steck", "Medium", "Stickstoff", "Einheit Volumenstrom", "l/min",
                "Einheit Totalisator", "kg", "Korrekturfaktor", "1,500", "Schaltausgang 1 Logik", "Maximum" }, Encoding.UTF8);
            using (new SensorStandIn())
            using (var app = new App())
            {
                app.Field<OpenFileDialog>("openFileDialog1").FileName = file;
                app.Click(app.Form.btn_Laden);
                // The variant text maps to 4, and the flow unit goes to the operating volume flow.
                // The totalizer unit kg switches both totalizer and pulse output to Masse.
                // Quantities the file lacks show Nm³/h and bar abs.
                Assert.Equal(4, app.Form.GeraetevarianteGeladen);
                Assert.Equal("Stickstoff", app.Form.cbo_Medium.Text);
                Assert.Equal("l/min", app.Form.cbo_Betriebsvolumenstrom.Text);
                Assert.Equal("Nm³/h", app.Form.cbo_Normvolumenstrom.Text);
                Assert.Equal("Masse", app.Form.cbo_ZuordnungTotalisator.Text);
                Assert.Equal("Masse", app.Form.cbo_ZuordnungPulsausgang.Text);
                Assert.Equal("1,500", app.Form.txt_Korrekturfaktor.Text);
                Assert.Equal("Maximum", app.Form.cbo_Schaltausgang1_Logik.Text);
                Assert.Equal("bar abs.", app.Form.cbo_Druck.Text);
            }
        }
    }
}
